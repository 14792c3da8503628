namespace drabedor
{
    /// <summary>
    /// The game title and the path of the save in use.
    /// </summary>
    public class PlayStation2SaveData
    {
        public string GameTitle = "";
        public string SaveDataFilePath = "";

        public void DeleteWorkFile()
        {
            // This program makes no work file, and both callers clear the path first, so there is
            // nothing to delete.
        }
    }
}
