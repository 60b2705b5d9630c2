/*
 * Drives the promotion controller through Program's helpers, setting the static isPromote flag and
 * the stored PlayerPrefs index before each Start, then reading which panels show and what index is
 * stored next. The hit test fires shots through Program.Shoot and counts how Status hit points
 * change. In this stub PlayerPrefs is a CrossPromoation.pref file in the working folder, so stored
 * values persist between tests.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// PlayerPrefs and the static isPromote are shared: these stay in one class.
public class PromotionTests {
	static readonly string[] links = { "link1", "link2", "link3", "link4", "link5" };

	/// <summary>
	/// The flag and the stored index are set before Start runs, because Start reads both.
	/// </summary>
	static CrossPromoationController Launch(bool promote, int stored) {
		CrossPromoationController.isPromote = promote;
		PlayerPrefs.SetInt("CrossPromoation", stored);
		CrossPromoationController promotion = Program.BuildPromotion(links);
		promotion.gameObject.SendMessage("Start");
		return promotion;
	}

	/// <summary>
	/// A stored 0 shows panel 1 and stores 1; a stored 4 shows panel 5 and wraps the stored index
	/// back to 0.
	/// </summary>
	[Theory]
	[InlineData(0, "1", 1)]
	[InlineData(4, "5", 0)]
	public void LaunchShowsTheStoredPanelAndStoresTheNext(int stored, string shown, int next) {
		Assert.Equal(shown, Program.Showing(Launch(true, stored)));
		Assert.Equal(next, PlayerPrefs.GetInt("CrossPromoation"));
	}

	[Fact]
	public void LaunchWithPromotionOffShowsNoPanel() {
		Assert.Equal("", Program.Showing(Launch(false, 0)));
	}

	[Theory]
	[InlineData("DownloadLink")]
	[InlineData("Close")]
	public void ButtonsHideThePanelsAndEndPromotion(string button) {
		// A stored 2 shows the third panel, whose link is links[2], "link3".
		CrossPromoationController promotion = Launch(true, 2);
		StringWriter output = new StringWriter();
		// OpenURL only prints in the stub, so capturing Console output is how an opened link is
		// seen.
		Console.SetOut(output);
		promotion.gameObject.SendMessage(button);
		// Only the download button opens a link: the one paired with the panel that showed.
		Assert.Equal(button == "DownloadLink", output.ToString().Contains("OpenURL link3"));
		Assert.Equal("", Program.Showing(promotion));
		Assert.False(CrossPromoationController.isPromote);
	}
}

public class HitBodyTests {
	[Fact]
	public void EveryThirdHitDamagesTheRootAndRestartsTheCount() {
		Hit_Body body = Program.BuildBody();
		AS_Bullet bullet = Program.BuildBullet();
		// Without Status the third hit still runs and restarts the count.
		Program.Shoot(body, bullet, 3);
		Status status = body.gameObject.AddComponent<Status>();
		int full = status.hitPoints;
		Program.Shoot(body, bullet, 2);
		Assert.Equal(full, status.hitPoints);
		Program.Shoot(body, bullet, 1);
		Assert.Equal(full - bullet.Damage, status.hitPoints);
		Program.Shoot(body, bullet, 3);
		Assert.Equal(full - 2 * bullet.Damage, status.hitPoints);
	}
}
