/*
 * Static helpers for files in the application's base directory: config.ini through the
 * private-profile calls, an appended Log.txt, and offline.ini holding an XML-serialized
 * ActionClass. SoftUpdate and OffLine each build a fresh authorize_sign, make one call on it, and
 * act on the result. SoftUpdate may open an update dialog. OffLine writes the offline record when
 * its call fails.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Imaging;

namespace garretor
{
    //将软件配置保存为本地ini文件
    public partial class Soft
    {
        #region 读取ini文件
        public static string IniRead(string section, string key)
        {
            StringBuilder temp = new StringBuilder(255);
            // An empty string is passed as the default, so a missing key or file comes back as an
            // empty string. The buffer holds 255 characters, including the terminator.
            Win32Api.GetPrivateProfileString(section, key, "", temp, 255, System.AppDomain.CurrentDomain.BaseDirectory + "config.ini");
            return temp.ToString();
        }
        #endregion

        #region 写ini文件
        public static void IniWrite(string section, string key, string value)
        {
            // Creates an empty config.ini and closes its handle at once, so the write that follows
            // has a file to go into.
            if (!File.Exists(System.AppDomain.CurrentDomain.BaseDirectory + "config.ini")) { File.Create(System.AppDomain.CurrentDomain.BaseDirectory + "config.ini").Close(); }
            Win32Api.WritePrivateProfileString(section, key, value, System.AppDomain.CurrentDomain.BaseDirectory + "config.ini");
        }
        #endregion

        #region 写日志函数
        public static void LogWrite(string logtext)
        {
            // Opens Log.txt in append mode, creating it if absent. It writes a blank line, a
            // timestamped header, the text and another blank line in the system's default
            // encoding. Closing the writer also closes the stream.
            FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + "Log.txt", FileMode.Append, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);
            sw.WriteLine();
            sw.WriteLine("[---" + DateTime.Now + "---]");
            sw.WriteLine("Error         ：" + logtext);
            sw.WriteLine();
            sw.Close();
        }
        #endregion

        #region 检查软件更新
        public static void SoftUpdate(int soft_id,int soft_localversion)
        {
            authorize_sign sign = new authorize_sign();
            // The update dialog opens only when get_updateinfo returns true and
            // Soft.xml_softdata_version is non-empty. ShowDialog blocks until the dialog closes.
            if (sign.get_updateinfo(soft_id, soft_localversion))
            {
                if (Soft.xml_softdata_version != "" && Soft.xml_softdata_version != null)
                {
                    garretor.UpdateForm updateform = new garretor.UpdateForm();
                    updateform.ShowDialog();
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns null both when update_authorize_offlineinfo succeeds and when the offline record
        /// is written in its place. Only an exception gives a non-null result: the exception's full
        /// text.
        /// </summary>
        public static string OffLine(long authorize_id)
        {
            try
            {
                authorize_sign sign = new authorize_sign();

                if (sign.update_authorize_offlineinfo(Macid.get_macid(), authorize_id, UserActionClass.Offline))
                {
                    return null;
                }
                else
                {
                    // Removes any earlier offline.ini first. File.Delete does nothing when the
                    // file is absent.
                    File.Delete(System.AppDomain.CurrentDomain.BaseDirectory + @"offline.ini");
                    ActionClass aclass = new ActionClass();

                    aclass.set_action(UserActionClass.Offline);

                    aclass.Macid = Macid.get_macid();
                    aclass.Cmpname = Cmpname.get_cmpname();
                    aclass.Cpuid = Cpuid.get_cpuid();
                    // The record marks this as an offline action for this machine's MAC, computer
                    // name and CPU, with Login_check false and the given authorize_id.
                    aclass.Login_check = false;
                    aclass.Authorize_id = authorize_id;

                    XmlSerializer s = new XmlSerializer(typeof(ActionClass));


                    // FileMode.Create truncates any existing file, so offline.ini holds only this
                    // record. The writer is flushed before fs is closed, so the XML reaches the
                    // file.
                    FileStream fs = new FileStream(System.AppDomain.CurrentDomain.BaseDirectory + @"offline.ini", FileMode.Create, FileAccess.Write);
                    XmlTextWriter xmlWtr = new XmlTextWriter(fs, Encoding.UTF8);
                    s.Serialize(xmlWtr, aclass);
                    xmlWtr.Flush();
                    fs.Close();

                    return null;
                }
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }
    }
}
