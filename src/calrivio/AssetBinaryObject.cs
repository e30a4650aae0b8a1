namespace calrivio
{
    public static class AssetBinaryObject
    {
        /// <summary>
        /// The folder, under the sandbox and the streaming assets, that holds the binary assets.
        /// </summary>
        public const string binaryPath = "BinaryAssets";
    }
}
