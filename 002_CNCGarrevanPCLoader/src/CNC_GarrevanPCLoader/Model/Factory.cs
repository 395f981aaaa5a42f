/*
 * Restores the factory firmware on a separate thread with the highest priority. It copies the
 * factory image into the update folder as the full image, creates a matching .ok marker, then
 * resets through LoaderWorker. Progress and errors are reported through StatusChanged, which is
 * invoked on that worker thread, not on the caller's thread.
 */
using System;
using System.IO;
using System.Threading;
using BRANELOR.Shared;

namespace CNC_GarrevanPCLoader.Model
{
    class Factory
    {
        public Action<FactoryStatus> StatusChanged;

        /// <summary>
        /// Returns at once, so results arrive only through StatusChanged.
        /// </summary>
        public void StartRestoreData()
        {
            Log.Debug("Starting recovery data");
            Thread thread = new Thread(WorkData)
            {
                Priority = ThreadPriority.Highest
            };
            thread.Start();
        }

        private void WorkData()
        {
            try
            {
                StatusChanged(FactoryStatus.RestoringFirmware);
                Log.Debug("RECOVERING");
                if (File.Exists(GarrevanPaths.Factory_GarrevanPC + @"\GarrevanPC-factory.image"))
                {
                    Log.Debug("Copy to Update");

                    File.Copy(GarrevanPaths.Factory_GarrevanPC + @"\GarrevanPC-factory.image", GarrevanPaths.Update + @"\GarrevanPC-full.image", true);
                    // The marker is created only after File.Copy has returned, so its presence
                    // follows a completed image copy.
                    File.Create(GarrevanPaths.Update + @"\GarrevanPC-full.image.ok");
                    Log.Debug("Copied to Update");
                    Log.Debug("Shutdown...");
                    new LoaderWorker().Reset();
                }else {
                    StatusChanged(FactoryStatus.ErrorNoImage);
                }
            }
            catch (Exception ex)
            {
                Log.Debug(ex.Message + " " + ex.StackTrace);
                StatusChanged(FactoryStatus.ErrorRestoring);
            }
        }
    }
}
