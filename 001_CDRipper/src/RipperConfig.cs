namespace CDRipper
{
    public class RipperConfig
    {
        public class RipSettings
        {
        }

        public class OutputSettings
        {
        }

        private static int s_ripHandle;

        /// <summary>
        /// Non-zero while a track is being saved (the track's number), 0 otherwise.
        /// </summary>
        public static int GetRipHandle()
        {
            return s_ripHandle;
        }

        internal static void SetRipHandle(int handle)
        {
            s_ripHandle = handle;
        }
    }
}
