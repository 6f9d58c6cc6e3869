using System.IO;
using System.Windows.Forms;

namespace SolutionCenter
{
    /// <summary>
    /// Keeps two instances from saving at once: the lock is the file SolutionCenter.lock beside
    /// the executable, created exclusively.
    /// </summary>
    public static class LockManager
    {
        private static bool lockedByThisInstance;

        private static string FileName
        {
            get { return Application.StartupPath + @"\SolutionCenter.lock"; }
        }

        /// <summary>
        /// False when the lock file exists already, that is while another instance saves.
        /// </summary>
        public static bool Lock()
        {
            try
            {
                using (new FileStream(FileName, FileMode.CreateNew))
                {
                }
            }
            catch (IOException)
            {
                return false;
            }
            lockedByThisInstance = true;
            return true;
        }

        /// <summary>
        /// Deletes the lock file only if this instance created it, so a refused Lock or a
        /// second UnLock leaves another instance's lock in place.
        /// </summary>
        public static void UnLock()
        {
            if (lockedByThisInstance)
            {
                File.Delete(FileName);
                lockedByThisInstance = false;
            }
        }
    }
}
