namespace calrivio
{
    public static class CoreUtility
    {
        /// <summary>
        /// Whether this is a slim install, which downloads the bundles it lacks; the start sets it.
        /// </summary>
        public static bool miniClient;

        public static bool IsMiniClient()
        {
            return miniClient;
        }
    }
}
