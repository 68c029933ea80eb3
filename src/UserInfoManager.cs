/*
 * Holds the shared chip list; SmartInt converts implicitly from int, so Add(3) works, but converts
 * back only by explicit cast.
 */
using System.Collections.Generic;

public class UserInfoManager {
	public UserInfo userInfo = new UserInfo();
}

public class UserInfo {
	public List<SmartInt> MagicChips = new List<SmartInt>();
}

public struct SmartInt {
	int value;
	public static implicit operator SmartInt(int v) => new SmartInt { value = v };
	public static explicit operator int(SmartInt v) => v.value;
}
