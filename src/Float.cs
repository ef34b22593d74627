/*
 * Static float comparisons, where Ge and Le combine the strict test with Eq.
 */
using UnityEngine;

struct Float {
	/// <summary>
	/// float.Epsilon is the smallest positive float, so Eq passes only near-exact matches.
	/// </summary>
	public static bool Eq(float a, float b) {
		return Mathf.Abs(a-b)<=float.Epsilon;
	}
	public static bool Gt(float a, float b) {
		return (0.0f<(a-b));
	}
	public static bool Ge(float a, float b) {
		return Gt(a, b) || Eq(a, b);
	}
	public static bool Lt(float a, float b) {
		return (0.0f<(b-a));
	}
	public static bool Le(float a, float b) {
		return Lt(a, b) || Eq(a, b);
	}
}
