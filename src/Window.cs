/*
 * TweenPlay turns a Direction into UITweener.Play's bool; Singleton<T> holds one static instance
 * shared by all callers.
 */
using UnityEngine;

public class Window<T> : MonoBehaviour { }

public static class UIHelper {
	public static void TweenPlay(GameObject go, AnimationOrTween.Direction dir) =>
		go.GetComponent<UITweener>().Play(dir == AnimationOrTween.Direction.Forward);
}

public class Singleton<T> where T : new() {
	public static readonly T instance = new T();
}
