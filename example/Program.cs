using System.Reflection;

// Unity's part: sign in when asked, then send Start to each script as a loaded scene does.
FB.IsLoggedIn = args.Length > 0 && args[0] == "signed-in";
foreach (object script in new object[] { new TopBanner(), new PostToFacebookDuringGameplay() })
	script.GetType().GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
