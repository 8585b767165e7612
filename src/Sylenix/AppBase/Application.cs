namespace Sylenix.AppBase {
    // The running application's identity: the host program fills it in.
    public class Application {
        static readonly Application sInstance = new Application();

        public static Application Instance { get { return sInstance; } }

        public string Overlay { get; set; }

        public string InternalOverlay { get; set; }

        public string AppID { get; set; }

        public string AppName { get; set; }

        public string AppVersion { get; set; }
    }
}
