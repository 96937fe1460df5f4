/*
 * Checks that leaderboard, achievement and interstitial requests made before any bridge exists are
 * held in static fields and cleared once a bridge is created.
 */
using UnityEngine;
using Xunit;

// The social and ad request bridge.
public class Part2Tests : GameTest
{
	[Fact]
	public void J13_SocialAndAdRequestsAreKeptUntilAwake()
	{
		JCBridge.SubmitScore(2, 500);
		// The second score replaces the first, so only board 1 with 90 is held.
		JCBridge.SubmitScore(1, 90);
		JCBridge.LaunchLeaderboards();
		JCBridge.LaunchAchievements();
		JCBridge.LaunchAdInterstitial();
		Assert.Equal(1, JCBridge.lbNumber);
		Assert.Equal(90, JCBridge.lbScore);
		Assert.True(JCBridge.lbLaunch && JCBridge.achLaunch && JCBridge.interstitialLaunch);

		Make("Bridge", typeof(JCBridge));
		Assert.Equal(0, JCBridge.lbNumber);
		Assert.Equal(0, JCBridge.lbScore);
		Assert.False(JCBridge.lbLaunch || JCBridge.achLaunch || JCBridge.interstitialLaunch);
	}
}
