using System;

namespace easyAnimation
{
    /// <summary>
    /// Meldet Änderungen am Projekt an alle, die sich dafür angemeldet haben
    /// </summary>
    public class ProjectManager
    {
        private static readonly ProjectManager current = new ProjectManager();

        public static ProjectManager Current
        {
            get { return current; }
        }

        public event EventHandler ChangesHappened;

        public void ChangesHappen()
        {
            if (ChangesHappened != null)
            {
                ChangesHappened(this, EventArgs.Empty);
            }
        }
    }
}
