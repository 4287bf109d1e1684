/*
 * Prints one test string under three culture names in turn, calling the helper's ChangeLanguage
 * before each fetch, then waits for input before exiting.
 */
using System;
namespace ConsoleDemo.CSharp
{
    class Program
    {
        static void Main(string[] args)
        {
            var test = new TestLibrary.CSharp.Test();
            var lang = "en-US";
            Console.WriteLine(lang);
            // ChangeLanguage runs before GetString so that each printed string comes after the
            // culture name shown above it.
            HandCode.Helper.ChangeLanguage(lang);
            Console.WriteLine(test.GetString());
            Console.WriteLine();
            lang = "fr-FR";
            Console.WriteLine(lang);
            HandCode.Helper.ChangeLanguage(lang);
            Console.WriteLine(test.GetString());
            Console.WriteLine();
            lang = "es-ES";
            Console.WriteLine(lang);
            HandCode.Helper.ChangeLanguage(lang);
            Console.WriteLine(test.GetString());
            // Blocks until a line is entered, keeping the console open so the output can be read.
            Console.ReadLine();
        }
    }
}
