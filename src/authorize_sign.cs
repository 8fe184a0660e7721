using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using garretor.ws_soft;

namespace garretor
{
    /// <summary>
    /// The sign-in's calls to the licence server. Each request goes DES-encrypted with the default
    /// key; each answer is the encrypted XML of an Authorize record, kept in Define.authorize. A
    /// result of "1" is accepted; any other result is the server's word, kept in Message.
    /// </summary>
    public class authorize_sign
    {
        // Whether the sign-in dialogs tick their remember-password box.
        public static bool LoginCheckBox1_check;

        public string User_id;
        public string Message;

        private SoftClient client = new SoftClient();
        private string user_name;
        private string user_pwd;
        private string cpuid;
        private string macid;

        /// <summary>
        /// Keeps the account and machine for the calls after it; false when the server does not
        /// answer with its time.
        /// </summary>
        public bool set_baseinfo(string user_name, string user_pwd, string cpuid, string macid)
        {
            this.user_name = user_name;
            this.user_pwd = user_pwd;
            this.cpuid = cpuid;
            this.macid = macid;
            try
            {
                return !string.IsNullOrEmpty(client.GT());
            }
            catch (Exception e)
            {
                Message = e.Message;
                return false;
            }
        }

        public bool get_authorizeinfo_base()
        {
            if (!Send(client.LC, "user_name", user_name, "user_pwd", user_pwd, "cpuid", cpuid, "macid", macid))
            {
                return false;
            }
            User_id = Define.authorize.user_id == 0 ? "" : Define.authorize.user_id.ToString();
            return true;
        }

        // True when the licence of soft_id is already bound to this machine.
        public bool get_authorizeinfo_noguidopen(int soft_id)
        {
            return Send(client.C, "soft_id", soft_id, "user_name", user_name, "cpuid", cpuid, "macid", macid);
        }

        // Imports the licence of soft_id and binds it to this machine.
        public bool get_authorizeinfo(int soft_id)
        {
            return Send(client.R, "soft_id", soft_id, "user_name", user_name, "user_pwd", user_pwd, "cpuid", cpuid, "macid", macid);
        }

        public bool authorize_findpwd(string username, string mail)
        {
            return Send(client.FP, "user_name", username, "user_email", mail, "cpuid", cpuid, "macid", macid);
        }

        /// <summary>
        /// True, with Soft.xml_softdata_version set, when the server's last version is newer than
        /// localversion.
        /// </summary>
        public bool get_updateinfo(int soft_id, int localversion)
        {
            if (!Send(client.C, "soft_id", soft_id, "version", localversion) || Define.authorize.last_version <= localversion)
            {
                return false;
            }
            Soft.xml_softdata_version = Define.authorize.last_version.ToString();
            return true;
        }

        public bool update_authorize_offlineinfo(string macid, long authorize_id, string action)
        {
            return Send(client.OffLine, "macid", macid, "authorize_id", authorize_id, "action", action);
        }

        /// <summary>
        /// Sends the name and value pairs as name=value&amp;... through call, and reads its answer;
        /// a call that throws gives false with the exception's message.
        /// </summary>
        internal bool Send(Func<string, string> call, params object[] fields)
        {
            try
            {
                StringBuilder request = new StringBuilder();
                for (int i = 0; i < fields.Length; i += 2)
                {
                    request.Append(i == 0 ? "" : "&").Append(fields[i]).Append('=').Append(Uri.EscapeDataString(Convert.ToString(fields[i + 1])));
                }
                string answer = EncryptHelper.DESDecrypt(call(EncryptHelper.DESEncrypt(request.ToString())));
                Define.authorize = (Authorize)new XmlSerializer(typeof(Authorize)).Deserialize(new StringReader(answer));
                if (Define.authorize.result == "1")
                {
                    return true;
                }
                Message = Define.authorize.result;
                return false;
            }
            catch (Exception e)
            {
                Message = e.Message;
                return false;
            }
        }
    }
}
