namespace ModLauncher
{
    class ModLauncher // class with instance variables for running a mod.
    {
        /// <summary>
        /// Empty means no executable has been chosen yet.
        /// </summary>
        public string armapath = "";
        public string commandoptions = "";
        public string modline = "";
        public int cpucount = 1;
        public int exThreads = 1;
    }
}
