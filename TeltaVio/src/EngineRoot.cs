using System;
using TeltaVio.BL;
using TeltaVio.DAL;

namespace TeltaVio
{
    /// <summary>
    /// Класс, отвечающий за подачу обьектов, нужных для работы приложения
    /// </summary>
    public static class EngineRoot
    {
        public static ApiContext ApiServices { get; private set; }
        public static ProgramContext ProgramServices { get; private set; }

        /// <summary>
        /// Инициализация всех обьектов
        /// </summary>
        public static void Init()
        {
            // Order matters: the program context receives ApiServices, so the API context must
            // exist first.
            ApiServices = new ApiContext(Properties.Settings.Default.HOST_PROD);
            // Local books live in a BrineTroFiles folder under the user's Personal folder.
            ProgramServices = new ProgramContext(System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "BrineTroFiles"), ApiServices);
        }        
    }
}
