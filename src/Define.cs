/*
 * Holds process-wide paths and shared objects in static fields. The static constructor fills them
 * once, the first time any Define member is used. Paths are rooted at the application's base
 * directory. Path_softdata caches that directory on its first read, and file_key returns the same
 * value. The constructor also creates the shared OEM from file_oem and a single Authorize
 * instance.
 */
using System;

namespace garretor
{
    public class Define
    {
        public static string file_config;
        public static string file_oem;
        public static string file_log;
        public static string oem_encrypt_key;
        public static OEM oem;
        public static Authorize authorize;
        private static string path_softdata;
        public static string file_db;

        public static string Path_softdata
        {
            get
            {
                if (path_softdata == null)
                {
                    path_softdata = System.AppDomain.CurrentDomain.BaseDirectory;
                }
                return path_softdata;
            }
        }

        public static string file_key
        {
            get
            {
                return Path_softdata;
            }
        }

        static Define()
        {
            file_config = System.AppDomain.CurrentDomain.BaseDirectory + "";
            file_oem = System.AppDomain.CurrentDomain.BaseDirectory + "";
            file_log = System.AppDomain.CurrentDomain.BaseDirectory + "";
            oem_encrypt_key = "";
            // file_oem must be assigned above this line, because the OEM is built from it.
            oem = new OEM(file_oem);
            authorize = new Authorize();
            file_db = Path_softdata + "";
        }
    }
}
