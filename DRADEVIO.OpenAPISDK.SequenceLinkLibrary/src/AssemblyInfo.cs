using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PrintControl.Tests")]
