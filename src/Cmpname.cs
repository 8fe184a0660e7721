/*
 * Returns the computer's NetBIOS name through Environment.MachineName.
 */
using System;

namespace garretor
{
    public class Cmpname
    {
        public static string get_cmpname()
        {
            return Environment.MachineName;
        }
    }
}
