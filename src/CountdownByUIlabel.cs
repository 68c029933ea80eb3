/*
 * Counts a time in seconds down on the UILabel of the same object, rewriting it each LateUpdate as
 * hh:mm:ss; at zero it shows 00:00:00, fires voidDelegate once and stops.
 */
using UnityEngine;

public class CountdownByUIlabel : MonoBehaviour {
	public delegate void VoidDelegate();
	public VoidDelegate voidDelegate = null;

	float mTime = 0;

	UILabel label;

	// Use this for initialization
	void Start () {
		label = GetComponent<UILabel>();
	}

	public void SetTime( float time ){
		mTime = time;
	}

	// Update is called once per frame
	void LateUpdate () {

		// A negative time means stopped, so SetTime must be called again to restart.
		if( mTime < 0 ){
			return;
		}

		if( label != null ){
			mTime -= Time.deltaTime;
			label.text = getTime( mTime );
		}
	}
	
	private string getTime( float time ){
		if( time <= 0 ){
			mTime = -1;
			if( voidDelegate != null ){
				voidDelegate();
			}
			return "00:00:00";
		}
		string timeStr = string.Empty;
		//时
		int h = Mathf.FloorToInt( time / 3600 );
		if( (h / 10) >= 1 ){
			timeStr += string.Empty +  h;
		}
		else{
			timeStr += "0" +  h;
		}
		
		//分
		int m = Mathf.FloorToInt( (time / 60) % 60 );
		if( (m / 10) >= 1 ){
			timeStr += ":" +  m;
		}
		else{
			timeStr += ":0" +  m;
		}
		
		//秒
		int s=Mathf.FloorToInt( time % 60 );
		if( (s / 10) >= 1 ){
			timeStr += ":" +  s;
		}
		else{
			timeStr += ":0" +  s;
		}
		return timeStr;
	}
}
