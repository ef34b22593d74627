/*
 * The industry and ability types that IndustryColor maps onto colours.
 */
namespace GameTables {
	public enum EIndustryType {
		eResidential,
		eFood,
		eEntertainment,
		eService,
		eRetail,
	}
}

namespace DataContainer {
	public enum EAbilityType {
		eResidential,
		eFood,
		eEntertainment,
		eService,
		eRetail,
	}
}
