/*
 * Finds a Parser subclass by its class name in the parser's own assembly and creates it. It prints
 * what ParseCardId returns for the raw string, and reports the outcome through the exit code.
 */
using System;
using PrintControl.KMCardIdParser;

namespace CardIdParserExample
{
    /// <summary>
    /// Parses a card reader's raw string with the parser named on the command line:
    /// CardIdParserExample.exe FromAsciiToDec 303136333635FF
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Exit codes: 2 for wrong usage or an unknown parser, 1 when parsing throws, 0 on
            // success.
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: CardIdParserExample <parser> <raw card data>");
                return 2;
            }
            // The namespace is put in front of the name, so only types in that namespace are
            // found; for example, FromAsciiToDec is looked up as
            // PrintControl.KMCardIdParser.FromAsciiToDec. The type must derive from Parser and
            // must not be abstract.
            Type type = typeof(Parser).Assembly.GetType("PrintControl.KMCardIdParser." + args[0]);
            if (type == null || !typeof(Parser).IsAssignableFrom(type) || type.IsAbstract)
            {
                Console.Error.WriteLine("unknown parser: " + args[0]);
                return 2;
            }
            // Activator.CreateInstance needs a parameterless constructor on the chosen parser
            // type.
            var parser = (Parser)Activator.CreateInstance(type);
            try
            {
                Console.WriteLine(parser.ParseCardId(args[1]));
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("cannot parse '" + args[1] + "' with " + args[0] + ": " + ex.Message);
                return 1;
            }
        }
    }
}
