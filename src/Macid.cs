/*
 * Returns RegisterHelper's network card MAC address string unchanged.
 */
namespace garretor
{
    public class Macid
    {
        public static string get_macid()
        {
            return RegisterHelper.GetNetCardMacAddress();
        }
    }
}
