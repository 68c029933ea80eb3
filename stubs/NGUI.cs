// A plain stand-in for NGUI: what src/ calls. It draws and animates nothing.
using UnityEngine;

public class UILabel : MonoBehaviour { public string text; }

public class UISprite : MonoBehaviour { }

public class UITweener : MonoBehaviour {
	public bool forward;
	public void Play(bool forward) => this.forward = forward;
}

namespace AnimationOrTween { public enum Direction { Reverse, Forward } }
