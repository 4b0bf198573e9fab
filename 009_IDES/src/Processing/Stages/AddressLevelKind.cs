/*
 * Numbered address levels run from Region (1) to ParkingSpace (17). Entries 13 to 16 are obsolete
 * but keep their numbers, and extra names alias existing values.
 */
namespace Processing.Stages {
public enum AddressLevelKind {
        Region = 1,
        AdministrativeDistrict = 2,
        MunicipalDistrict = 3,
        Settlement = 4,
        City = 5,
        Locality = 6,
        PlanningStructure = 7,
        Street = 8,
        LandPlot = 9,
        Building = 10,
        Room = 11,
        RoomInRoom = 12,
        /// <summary>
        /// Obsolete members still own 13 to 16. AutonomousArea and CityTerritory reuse 13 and 14
        /// through them.
        /// </summary>
        [System.Obsolete] AutonomousDistrict = 13,
        [System.Obsolete] IntraCityTerritory = 14,
        [System.Obsolete] AdditionalTerritory = 15,
        [System.Obsolete] AdditionalTerritoryObject = 16,
        ParkingSpace = 17,
        /// <summary>
        /// Names the address components use for levels listed above.
        /// </summary>
        AutonomousArea = AutonomousDistrict,
        /// <summary>
        /// Aliases share the number, so District equals MunicipalDistrict (3) and House equals
        /// Building (10). Enum.ToString on such a value may print either name.
        /// </summary>
        District = MunicipalDistrict,
        CityTerritory = IntraCityTerritory,
        House = Building,
}
}
