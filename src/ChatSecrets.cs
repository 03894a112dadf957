using System;

/// <summary>
/// What a sign-in unlocked; SecretIcon is None when it unlocked nothing.
/// </summary>
public class SecretIconInfo
{
	public BuddyIconType SecretIcon = BuddyIconType.None;
}

public static class ChatSecrets
{
	private static string SecretPrefix = "Secret";
	
	/// <summary>
	/// A screen name equal, ignoring case, to a secret icon's name after its "Secret" prefix
	/// unlocks that icon, e.g. "HJTenchi" gives SecretHJTenchi.
	/// </summary>
	public static SecretIconInfo DoesSignInUnlockSecret(string username)
	{
		SecretIconInfo info = new SecretIconInfo();
		
		foreach (BuddyIconType icon in Enum.GetValues(typeof(BuddyIconType)))
		{
			string iconName = icon.ToString();
			if (iconName.StartsWith(SecretPrefix)
				&& string.Equals(iconName.Substring(SecretPrefix.Length), username, StringComparison.OrdinalIgnoreCase))
			{
				info.SecretIcon = icon;
			}
		}
		
		return info;
	}
}
