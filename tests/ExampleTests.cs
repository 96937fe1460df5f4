/*
 * Runs the Example program's non-public static Main with the console redirected into a string and
 * put back even if Main throws. It then checks the countdown, knockout, position and result lines,
 * and that the engine logged no errors.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// The start: the example builds one race scene and runs it to the result screen.
public class ExampleTests : GameTest
{
	[Fact]
	public void J54_ExampleRunsARaceFromTheCountdownToTheResultScreen()
	{
		MethodInfo main = Assembly.Load("Example").GetType("Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { main.Invoke(null, null); }
		finally { Console.SetOut(console); }

		string text = output.ToString();
		Assert.Contains("Time : 3 : 0 : 0       Lap 1/1  knock Out : 0/3  [1]", text);
		Assert.Contains("[Go]", text);
		Assert.Contains("knock Out : 1/2", text);
		Assert.Contains("Pos : 1 / 4", text);
		// Carriage returns are stripped so the ending matches whichever line ending the console
		// writes.
		Assert.EndsWith("Winner\n1st Place\ndf: Time Taken: 00:14:54\ndf: Best Time: 00:14:54\n", text.Replace("\r", ""));
		Assert.Empty(UnityEngine.Host.errors);
	}
}
