/*
 * Creates objects by type name through reflection, returning null when the name does not resolve
 * or construction throws. Separate views an array argument as object[] and returns null for
 * anything else.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
	internal class Instance
	{
		public Instance()
		{
		}

		public object Create(string name)
		{
			try
			{
				Type type = Type.GetType(name);
				if(null == type)
				{
					return null;
				}
				return(type.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null));
			}
			catch
			{
				return(null);
			}
		}

		public object[] Separate(object obj)
		{
			if(null == obj)
			{
				return(null);
			}
			if(false == obj.GetType().IsArray)
			{
				return(null);
			}
			return((object[])obj);
		}


	}
}
