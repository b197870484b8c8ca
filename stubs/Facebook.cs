// Stand-in for the Facebook SDK: no sign-in, no network; each Graph API call is printed.
using System;

namespace Facebook
{
	public enum HttpMethod { POST }
}

public static class FB
{
	public static bool IsLoggedIn;

	public static void API(string query, Facebook.HttpMethod method, Delegate callback, UnityEngine.WWWForm formData)
	{
		Console.WriteLine(method + " " + query + formData);
	}
}
