using ZenreDor.Building;
using ZenreDor.Building.Climatic;

namespace ZenreDor.Building.Climatic
{
    public interface IEnergyBuildingClimaticDataHandler : IGeneralDataHandler 
    {


        // Project Data

        dsEnergyBuildingClimatic ClimaticData { get; }
        dsEnergyBuildingClimaticSystem ClimaticSystemData { get; }

        dsEnergyBuildingClimaticSystem ClimaticSystemProgramData { get; }
    }








}
