using ZenreDor.Building;
using ZenreDor.Common.Report;
using ZenreDor.Building.Energy;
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
