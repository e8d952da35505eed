using System.IO;

namespace ZenreDor.Framework.ApplicationSystem.ApplicationManager.Project
{
    /// <summary>
    /// Πληροφορίες διαδρομής και ονόματος του έργου
    /// </summary>
    public class ProjectPathInfo
    {
        public ProjectPathInfo(string projectPath, string projectName)
        {
            this.ProjectPath = projectPath;
            this.ProjectName = projectName;
        }

        /// <summary>Ο φάκελος του έργου</summary>
        public string ProjectPath { get; private set; }
        /// <summary>Το όνομα του έργου</summary>
        public string ProjectName { get; private set; }
    }
}
