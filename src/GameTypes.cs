/*
 * The industry and ability types that IndustryColor maps onto colours, and the GameCore namespace
 * that its usings name.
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

namespace GameCore {
}
