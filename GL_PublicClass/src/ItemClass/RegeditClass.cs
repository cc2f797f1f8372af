/*
 * Reads, writes and deletes values under HKLM for the rest of the library, such as PublicMethod's
 * install checks. Failures mostly become return values or dialogs: Get_regedit yields an empty
 * string, Modify_regedit and Del_regedit show PublicMethod.Mess, while DeleteRegistry and
 * DeleteRegistry2 let exceptions through. The recursive deleters work depth-first, emptying each
 * subkey through a recursive call before DeleteSubKey removes it, since DeleteSubKey refuses a key
 * that still has subkeys.
 */
using System;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;
using Ionic.Zip;

namespace GL_PublicClass.ItemClass 
{
    public class RegeditClass
    {

        #region 修改注册表方法
        /// <summary>
        /// 修改注册表方法
        /// </summary>
        /// <param name="item">被修改的项</param>
        /// <param name="int_value">要修改为INT型的值</param>
        /// <param name="str_value">要修改为STRING型的值</param>
        public void Modify_regedit(string key, string item, int int_value, string str_value, string mess)
        {
            try 
            {
                // The key must already exist: OpenSubKey returns null otherwise, SetValue then
                // throws and the error dialog is shown.
                RegistryKey subkey = Registry.LocalMachine.OpenSubKey(key, true);
                // An empty str_value selects the int overload, stored as a DWORD, so an empty
                // string can never be written; with mess empty no success dialog appears.
                if (str_value == "")
                {
                    subkey.SetValue(item, int_value);
                }
                else
                {
                    subkey.SetValue(item, str_value);
                }
                subkey.Close();
                if (mess != "")
                {
                    PublicMethod.Mess("", "", mess);
                }
            }
            catch (Exception)
            {
                PublicMethod.Mess("", "", "修改" + item + "时遇到问题，到绿叶社区问下吧！错误代码 re03");
            }
        }
        #endregion

        #region 获取注册表信息
        /// <summary>
        /// 获取注册表信息
        /// </summary>
        /// <param name="subkey">注册表目录结构</param>
        /// <param name="value">要获取的项目</param>
        public string Get_regedit(string subkey, string value)
        {
            // A missing key or a missing value both yield null, which throws on use and ends as an
            // empty string. Numbers come back as text, e.g. a DWORD 5 as "5".
            string return_value = "";
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(subkey))
                    return_value = key.GetValue(value).ToString();
            }
            catch (Exception)
            {
            }
            return return_value;
        }
        #endregion

        #region 删除注册表中的项
        /// <summary>
        /// 删除注册表的内容
        /// </summary>
        /// <param name="subkey">注册表目录结构</param>
        /// <param name="value">要删除的项目</param>
        public void Del_regedit(string subkey, string value)
        {
            try
            {
                // An empty value means clear the key: delete all its values, then empty and delete
                // each subkey; the key itself remains.
                if (value == "")
                {
                    try
                    {
                        RegistryKey key1 = Registry.LocalMachine.OpenSubKey(subkey, true);
                        string[] names = key1.GetSubKeyNames();
                        string[] values = key1.GetValueNames();
                        foreach (string name in values)
                        {
                            key1.DeleteValue(name);
                        }
                        foreach (string name in names)
                        {
                            Del_regedit(subkey + @"\" + name, "");
                            key1.DeleteSubKey(name);
                        }
                        key1.Close();
                    }
                    catch
                    {
                        // Any failure while clearing, including a missing key, ends with this
                        // "cleanup finished" notice rather than an error.
                        PublicMethod.Mess("确定", "","注册表残余清理完成");
                        return;
                    }
                }
                else
                {
                    // Deletes one value; a missing key or value throws and the outer catch shows
                    // the error dialog.
                    RegistryKey subkey1 = Registry.LocalMachine.OpenSubKey(subkey, true);
                    subkey1.DeleteValue(value);
                    subkey1.Close();
                }
            }
            catch (Exception)
            {
                PublicMethod.Mess("", "", "获取" + value + "时出错，你还没有安装BlueStacks 错误代码 re02");
            }
        }

        /// <summary>
        /// Clears path like Del_regedit, but also writes each value as name:value to the console
        /// and each subkey name, not its full path, to writer and the console before descending
        /// into it. Nothing is caught, so a missing path throws a NullReferenceException.
        /// </summary>
        public void DeleteRegistry(string path, StreamWriter writer)
        {
            RegistryKey rkParent = Registry.LocalMachine.OpenSubKey(path, true);

           // Get all the values
            string[] aryValueNames = rkParent.GetValueNames();//获取值
            string[] aryKeyNames = rkParent.GetSubKeyNames();//获取项

            foreach (string strValueName in aryValueNames)
            {
                //对值的操作
                object val = rkParent.GetValue(strValueName);
                string value = "";
                if(val!=null)
                    value=val.ToString();
                Console.WriteLine(strValueName + ":" + value);
                rkParent.DeleteValue(strValueName);
            }

            foreach (string strKeyName in aryKeyNames)
            {
                
                //对项的操作
                writer.WriteLine(strKeyName);
                Console.WriteLine(strKeyName);
                DeleteRegistry(path + @"\" + strKeyName, writer);
                rkParent.DeleteSubKey(strKeyName);
            }
            rkParent.Close();
        }
        /// <summary>
        /// Same depth-first clearing as DeleteRegistry, without any logging.
        /// </summary>
        private void DeleteRegistry2(string path)
        {
            RegistryKey rkParent = Registry.LocalMachine.OpenSubKey(path, true);

            // Get all the values
            string[] aryValueNames = rkParent.GetValueNames();
            string[] aryKeyNames = rkParent.GetSubKeyNames();

            foreach (string strValueName in aryValueNames)
            {
               
                rkParent.DeleteValue(strValueName);
            }

            foreach (string strKeyName in aryKeyNames)
            {
                
                DeleteRegistry2(path + @"\" + strKeyName);
                rkParent.DeleteSubKey(strKeyName);
            }
            rkParent.Close();
        }
        #endregion
    }
}
