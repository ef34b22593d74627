/*
 * Two lookups map an industry enum and an ability enum onto the same five shared Color32 values,
 * so a business and its matching ability are drawn in one colour.
 */
using UnityEngine;
using GameTables;
using DataContainer;

namespace Constants {
    public struct IndustryColor {
        /// <summary>
        /// Each alpha is 255, so every colour is fully opaque.
        /// </summary>
        public static readonly Color32 Residential = new Color32 (171, 65, 147, 255);
        public static readonly Color32 Food = new Color32 (154, 215, 109, 255);
        public static readonly Color32 Entertainment = new Color32 (254, 247, 121, 255);
        public static readonly Color32 Service = new Color32 (134, 215, 246, 255);
        public static readonly Color32 Retail = new Color32 (240, 80, 72, 255);
        /// <summary>
        /// Each listed case returns at once; for example, eRetail yields (240, 80, 72, 255).
        /// </summary>
        public static Color32 GetIndustryColor(EIndustryType type){
            switch (type) {
                case EIndustryType.eFood:                
                    return Food;
                case EIndustryType.eEntertainment:
                    return Entertainment;
                case EIndustryType.eService:
                    return Service;
                case EIndustryType.eRetail:
                    return Retail;
                    
            }
            return Residential;
        }
        
        /// <summary>
        /// This switch mirrors GetIndustryColor case for case. A type added to only one of the two
        /// switches would give an industry and its ability different colours.
        /// </summary>
        public static Color32 GetAbilityColor(EAbilityType type){
            switch (type) {
                case EAbilityType.eFood:                
                    return Food;
                case EAbilityType.eEntertainment:
                    return Entertainment;
                case EAbilityType.eService:
                    return Service;
                case EAbilityType.eRetail:
                    return Retail;
                    
            }
            return Residential;
        }
    }
}
