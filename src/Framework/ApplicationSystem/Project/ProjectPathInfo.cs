using ZenreDor.Framework.ApplicationSystem.ApplicationManager.Solution;

namespace ZenreDor.Framework.ApplicationSystem.ApplicationManager.Project
{
    /// <summary>
    /// Πληροφορίες διαδρομής και ονόματος του έργου: το αρχείο του έργου έχει τη διάταξη του αρχείου ενός τεύχους
    /// </summary>
    public class ProjectPathInfo : SolutionPathInfo
    {
        private const string PROJECT_EXTENSION = ".project";
        private const string PROJECT_INFO_EXTENSION = ".projectinfo";

        public ProjectPathInfo(string projectPath, string projectName)
            : base(projectPath, projectName, PROJECT_EXTENSION, PROJECT_INFO_EXTENSION, 0)
        {
        }
    }
}
