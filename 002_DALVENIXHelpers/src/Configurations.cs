using System;
using System.IO;
using Newtonsoft.Json;

namespace DALVENIXHelpers
{
    /// <summary>
    /// The collector's settings, kept as plain JSON in config.json beside the programs.
    /// </summary>
    public static class Configurations
    {
        private const string ConfigFileName = "config.json";

        public static Parameters ConfigParameter { get; set; } = new Parameters();

        /// <summary>
        /// The folder the programs are installed in, with its trailing separator.
        /// </summary>
        public static string AppMainPath
        {
            get
            {
                string folder = AppDomain.CurrentDomain.BaseDirectory;
                return folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// Fills ConfigParameter from config.json; a missing Guid is made once and saved.
        /// </summary>
        public static void ReadConfigParametersFromFile()
        {
            ConfigParameter = JsonConvert.DeserializeObject<Parameters>(File.ReadAllText(AppMainPath + ConfigFileName));
            if (string.IsNullOrEmpty(ConfigParameter.Guid))
            {
                ConfigParameter.Guid = System.Guid.NewGuid().ToString();
                SaveConfigParametersToFile();
            }
        }

        public static void SaveConfigParametersToFile()
        {
            File.WriteAllText(AppMainPath + ConfigFileName, JsonConvert.SerializeObject(ConfigParameter, Formatting.Indented));
        }
    }
}
