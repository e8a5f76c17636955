// Stand-in for the AdBuddiz ad binding: the ad service is not rebuilt; an ad is a printed line.
using System;

public class AdBuddizBinding
{
	public static void ShowAd()
	{
		Console.WriteLine("ad shown");
	}
}
