namespace ZenreDor.Building
{
    public interface IProjectDataHandler
    {
        Solutions.dsSolutionInfo ProjectData { get; }
        /// <summary>
        /// Πίνακας με τις εφαρμογές κάθε κτιρίου του έργου
        /// </summary>
        Constructions.dsConstructions ProjectBuildingsData { get; }
        Projects.dsBuildingProject ProjectBuildingProjectData { get; }
        Photos.dsPhotos ProjectPhotosData { get; }
        Documents.dsDocuments ProjectDocumentsData { get; }

        Media.dsMedia ProjectMediasData { get; }
        Drawings.dsDrawings ProjectDrawingsData { get; }

    }
}
