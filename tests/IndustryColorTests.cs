/*
 * Industry and ability colours.
 */
using Constants;
using DataContainer;
using GameTables;
using UnityEngine;
using Xunit;

public class IndustryColorTests {
	[Fact]
	public void IndustryAndItsAbilityShareOneColour() {
		// Like-named members of both enums are expected to share one colour: (240, 80, 72) at full
		// alpha for retail.
		Assert.Equal(new Color32(240, 80, 72, 255), IndustryColor.GetIndustryColor(EIndustryType.eRetail));
		Assert.Equal(new Color32(240, 80, 72, 255), IndustryColor.GetAbilityColor(EAbilityType.eRetail));
	}

	[Fact]
	public void ResidentialGetsResidential() {
		// Comparing against IndustryColor.Residential keeps this test valid if that colour's
		// values change.
		Assert.Equal(IndustryColor.Residential, IndustryColor.GetIndustryColor(EIndustryType.eResidential));
		Assert.Equal(IndustryColor.Residential, IndustryColor.GetAbilityColor(EAbilityType.eResidential));
	}
}
