/*
 * Float's comparisons.
 */
using Xunit;

public class FloatTests {
	[Fact]
	public void EqualValuesAreGeAndLeButNotStrict() {
		Assert.True(Float.Ge(1.5f, 1.5f) && Float.Le(1.5f, 1.5f));
		Assert.False(Float.Gt(1.5f, 1.5f) || Float.Lt(1.5f, 1.5f));
		// 1 and 1.0001 differ by 0.0001, which Eq is expected to treat as unequal.
		Assert.False(Float.Eq(1f, 1.0001f));
	}
}
