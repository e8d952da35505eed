using ZenreDor.Framework.ApplicationSystem;

namespace ZenreDor.Building
{
    public interface IGeneralDataHandler
    {
        // General System data

        dsGeneralLists GeneralSystemProgramData { get; }
        Persons.dsPersons PersonsProgramData { get; }


    }


}
