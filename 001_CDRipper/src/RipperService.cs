using System.Collections.Generic;
using BelnoVex;
using Localization;
using AppContext = Bootstrap.AppContext;

namespace CDRipper
{
    /// <summary>
    /// The program's drive service over one Burner: the drives, the tracks of their discs, the drive
    /// being read and the output folder.
    /// </summary>
    public class RipperService
    {
        private Burner m_burner;
        private int m_deviceIndex = (int)DeviceIndex.Current;

        /// <summary>
        /// Opens the engine on the first call; every later call returns the same Burner.
        /// </summary>
        public Burner GetBurner()
        {
            if (m_burner == null)
                m_burner = new Burner();
            return m_burner;
        }

        /// <summary>
        /// One entry per drive, in the engine's order, so entry i is drive index i.
        /// </summary>
        public string[] GetCDDevicePaths()
        {
            List<string> paths = new();
            for (int i = 0; ; i++)
            {
                DeviceInformation info = GetBurner().GetDeviceInformation(i);
                if (info == null)
                    break;
                paths.Add(string.Format("{0}: {1} {2}", i, info.VendorID, info.ProductID));
            }
            return paths.ToArray();
        }

        /// <summary>
        /// Makes the drive named by path the one that is read.
        /// </summary>
        public void AdjustOffset(string path)
        {
            m_deviceIndex = System.Array.IndexOf(GetCDDevicePaths(), path);
        }

        public int GetDeviceIndex()
        {
            return m_deviceIndex;
        }

        /// <summary>
        /// The tracks of the disc in drive index; none when the drive has no readable medium.
        /// </summary>
        public List<TrackInfo> GetRips(int index)
        {
            List<TrackInfo> rips = new();
            MediumInfo medium = GetBurner().GetMediumInfo(index);
            if (medium == null)
                return rips;
            for (int track = medium.FirstTrack; track <= medium.LastTrack; track++)
            {
                TrackInfo info = GetBurner().GetTrackInfo(index, track);
                if (info != null)
                    rips.Add(info);
            }
            return rips;
        }

        /// <summary>
        /// The folder chosen with Browse, or StringTable.GetString7() when none is chosen.
        /// </summary>
        public string GetOutputPath()
        {
            string path = AppContext.GetInstance().GetInputPath();
            return string.IsNullOrEmpty(path) ? StringTable.GetString7() : path;
        }

        /// <summary>
        /// Aborts the running save; the engine still reports the end of the job.
        /// </summary>
        public void Abort(int handle)
        {
            GetBurner().Abort();
        }
    }
}
