namespace ZenreDor.Building.Tasks
{
    public interface IBuildingTasksDataHandler
    {
        // Project Data

        dsBuildingTasks BuildingTasksData { get; }
        dsBuildingTasksSystem BuildingTasksSystemData { get; }

    }
}
