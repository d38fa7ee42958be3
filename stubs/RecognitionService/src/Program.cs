// Stand-in for the recognition/content cloud service: starts it on 127.0.0.1.
using System;

namespace RecognitionService
{
    /// <summary>
    /// Runs the service. The port comes from --port, else RECOGNITION_SERVICE_PORT, else 5080;
    /// the data folder from --data, else the data folder beside the assembly.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable("RECOGNITION_SERVICE_PORT");
            string dataDir = null;
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port")
                    port = args[i + 1];
                else if (args[i] == "--data")
                    dataDir = args[i + 1];
            }
            ServiceApp.Build(string.IsNullOrEmpty(port) ? 5080 : int.Parse(port), dataDir).Run();
        }
    }
}
