/*
 * Runs the program's entry point and checks the printed Graph API calls: none when signed out, a
 * feed post and a photo post on the first signed-in run, and none after that.
 */
using System;
using System.IO;
using Xunit;

public class PostToFacebookDuringGameplayTests
{
	static string Run(params string[] args)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		typeof(FB).Assembly.EntryPoint.Invoke(null, new object[] { args });
		return output.ToString();
	}

	[Fact]
	public void PostsOncePerInstallWhenSignedIn()
	{
		// Deleting the file removes every key the PlayerPrefs stub wrote during earlier runs.
		File.Delete("PlayerPrefs.txt");
		Assert.Equal("", Run());
		Assert.Matches(@"^POST me/feed message=I'm having fun.+ link=https://video\.example/trailer\nPOST me/photos image=\S+\.png \(\d+ bytes\) message=I'm having fun.+\n$", Run("signed-in"));
		Assert.Equal("", Run("signed-in"));
	}
}
