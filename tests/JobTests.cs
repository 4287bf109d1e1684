/*
 * Checks that the ConsoleDemo program prints each culture name with its greeting, that
 * Helper.ChangeLanguage sets both current cultures and the strings returned, and which exceptions
 * are thrown for an unknown id or culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using HandCode;
using Xunit;

namespace Tests
{
	// One class, so the tests that share Helper's static state never run in parallel.
	public class JobTests
	{
		[Fact]
		public void ConsoleDemoPrintsEachCultureWithItsString()
		{
			var output = new StringWriter();
			// With empty input, any console read in the demo gets end of input at once instead of
			// waiting.
			Console.SetIn(new StringReader(""));
			Console.SetOut(output);
			// The entry point is static, so the target is null; it gets an empty argument array.
			Assembly.Load("ConsoleDemo").EntryPoint.Invoke(null, new object[] { new string[0] });
			var nl = Environment.NewLine;
			Assert.Equal($"en-US{nl}Hello World{nl}{nl}fr-FR{nl}Bonjour le monde{nl}{nl}es-ES{nl}Hola Mundo{nl}", output.ToString());
		}

		[Fact]
		public void ChangeLanguageSwitchesCultureAndStrings()
		{
			var test = new TestLibrary.CSharp.Test();
			Helper.ChangeLanguage("fr-FR");
			Assert.Equal("Bonjour le monde", test.GetString());
			Assert.Equal("fr-FR", CultureInfo.CurrentCulture.Name);
			Assert.Equal("fr-FR", CultureInfo.CurrentUICulture.Name);
			Helper.ChangeLanguage("es-ES");
			Assert.Equal("Hola Mundo", test.GetString());
			Assert.Equal("es-ES", CultureInfo.CurrentCulture.Name);
			Assert.Equal("es-ES", CultureInfo.CurrentUICulture.Name);
		}

		[Fact]
		public void UnknownIdAndMissingStringsFileThrow()
		{
			// Sets en-US first so the result does not depend on a culture left by another test.
			Helper.ChangeLanguage("en-US");
			Assert.Throws<KeyNotFoundException>(() => Helper.GetString(1));
			Assert.Throws<FileNotFoundException>(() => Helper.ChangeLanguage("de-DE"));
		}
	}
}
