/*
 * Runs the countdown and the chip window through the stub player loop from command-line arguments,
 * printing label text after each step so their behaviour can be watched.
 */
using System;
using System.Linq;
using UnityEngine;

public static class Program {
	public static void Main(string[] args) {
		var go = new GameObject();
		var label = go.AddComponent<UILabel>();
		var countdown = go.AddComponent<CountdownByUIlabel>();
		// args[0] is required: empty args throws IndexOutOfRangeException, and a non-numeric value
		// makes float.Parse throw.
		countdown.SetTime(float.Parse(args[0]));
		countdown.voidDelegate = () => Console.WriteLine("countdown finished");
		foreach (var a in args.Skip(1)) Singleton<UserInfoManager>.instance.userInfo.MagicChips.Add(int.Parse(a));
		var wnd = BuildWindow();
		var tween = wnd.GetComponent<UITweener>();
		// Each frame advances one second, so the label counts down by one second per printed line
		// until it reads 00:00:00.
		do {
			PlayerLoop.Frame(1);
			Console.WriteLine(label.text);
		} while (label.text != "00:00:00");
		wnd.Open();
		PlayerLoop.Frame(0.5f);
		Console.WriteLine("tween forward: " + tween.forward);
		foreach (var mc in wnd.mcs) {
			mc.SendMessage("OnClick");
			Console.WriteLine(mc.label_say.text);
		}
		wnd.SendMessage("OnClickBack");
		Console.WriteLine("tween forward: " + tween.forward);
	}

	public static MagicChipWnd BuildWindow() {
		var go = new GameObject();
		go.AddComponent<UITweener>();
		var wnd = go.AddComponent<MagicChipWnd>();
		var say = new GameObject().AddComponent<UILabel>();
		wnd.mcs = new MagicChip[3];
		for (int i = 0; i < 3; i++) {
			var mc = wnd.mcs[i] = new GameObject().AddComponent<MagicChip>();
			mc.sprite_none = new GameObject().AddComponent<UISprite>();
			mc.sprite_exist = new GameObject().AddComponent<UISprite>();
			// All three chips share one label, so each click overwrites what the previous one
			// said.
			mc.label_say = say;
			mc.nonetext = "stone " + (i + 1) + " is missing";
			mc.existtext = "stone " + (i + 1) + " is yours";
		}
		return wnd;
	}
}
