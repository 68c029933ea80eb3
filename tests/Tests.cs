/*
 * Steps the stub player loop by hand to check the countdown and the chip window.
 */
using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void CountdownShowsTimeAndFinishesOnce() {
		var go = new GameObject();
		var label = go.AddComponent<UILabel>();
		var countdown = go.AddComponent<CountdownByUIlabel>();
		int runs = 0;
		countdown.voidDelegate = () => runs++;
		// 36673 s is 10:11:13; after one 1-second frame 36672 remains, shown as 10:11:12.
		countdown.SetTime(36673);
		PlayerLoop.Frame(1);
		Assert.Equal("10:11:12", label.text);
		PlayerLoop.Frame(36672);
		PlayerLoop.Frame(1);
		Assert.Equal("00:00:00", label.text);
		// The extra frame at zero did not run the delegate again; SetTime(0) below makes it run
		// once more.
		Assert.Equal(1, runs);
		countdown.SetTime(0);
		PlayerLoop.Frame(1);
		Assert.Equal(2, runs);
	}

	[Fact]
	public void WindowLightsCollectedStones() {
		var chips = Singleton<UserInfoManager>.instance.userInfo.MagicChips;
		// The static singleton keeps its list across tests, so it is reset first.
		chips.Clear();
		chips.Add(3);
		var wnd = Program.BuildWindow();
		var tween = wnd.GetComponent<UITweener>();
		var say = wnd.mcs[0].label_say;
		wnd.Open();
		PlayerLoop.Frame(0.3f);
		Assert.True(wnd.mcs[2].sprite_exist.gameObject.activeSelf);
		Assert.False(wnd.mcs[0].sprite_exist.gameObject.activeSelf);
		Assert.Equal("stone 1 is missing", say.text);
		wnd.mcs[2].SendMessage("OnClick");
		Assert.Equal("stone 3 is yours", say.text);
		wnd.SendMessage("OnClickBack");
		Assert.True(tween.forward);
		chips.Clear();
		chips.Add(1);
		wnd.Open();
		// Open reverses the tween immediately, without waiting for a frame.
		Assert.False(tween.forward);
		PlayerLoop.Frame(0.3f);
		Assert.False(wnd.mcs[2].sprite_exist.gameObject.activeSelf);
		Assert.Equal("stone 1 is yours", say.text);
	}
}
