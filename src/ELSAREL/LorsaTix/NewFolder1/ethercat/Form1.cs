/*
 * Button handlers that work on the shared default and user file lists reached through
 * EthercatProClass.EthercatFileList, adding entries, clearing them and writing each list to a path
 * looked up by key through object_center_data.i_driver_data_path.path_str. Because both lists are
 * shared, a clear or add here changes what any later write sends out. The other handlers open the
 * configuration dialog, read an XML file into an EtherCATInfo object, and ask EthercatProClass to
 * build controller code for the active PLC project.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace ELSAREL.LorsaTix.NewFolder1.ethercat
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void button_config_Click(object sender, EventArgs e)
        {
            ConfigEthercatForm form = new ConfigEthercatForm();
            // ShowDialog is modal, so this handler waits until the configuration form is closed.
            form.ShowDialog();
        }

        private void button_xml_Click(object sender, EventArgs e)
        {

            // This instance only supplies the type for XmlSerializer and is replaced by the
            // deserialized result; the "as" cast yields null if that result is of another type.
            EthercatDataSlavesClass.EtherCATInfo obj = new EthercatDataSlavesClass.EtherCATInfo();
            string filePath = object_center_data.i_driver_data_path.path_str("file_header_xml");
            Stream SteamReader = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            // Passing true lets the reader pick the encoding from a byte order mark in the file.
            StreamReader reader = new StreamReader(SteamReader, true);
            XmlSerializer xmlSerl = new XmlSerializer(obj.GetType());
            XmlReaderSettings settings = new XmlReaderSettings();
            // Ignoring the DTD and clearing the resolver keeps the reader from loading external
            // definitions or entities named in the file.
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            XmlReader xmlReader = XmlReader.Create(reader, settings);
            obj = xmlSerl.Deserialize(xmlReader) as EthercatDataSlavesClass.EtherCATInfo;
            // Readers are closed from the outermost inward, ending with the file stream.
            xmlReader.Close();
            reader.Close();
            SteamReader.Close();
        }

        private void button_写入系统文件默认_Click(object sender, EventArgs e)
        {

            // Each press appends two default-constructed entries, so pressing twice adds four
            // before the list is written.
            EthercatProClass.EthercatFileList.defaultFiles.Add(new EthercatFileInfoClass());
            EthercatProClass.EthercatFileList.defaultFiles.Add(new EthercatFileInfoClass());

            EthercatProClass.EthercatFileList.WriteXml(EthercatProClass.EthercatFileList.defaultFiles, object_center_data.i_driver_data_path.path_str("ethercat_device_xml"));




        }

        private void button_读取默认文件_Click(object sender, EventArgs e)
        {


        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }


        private void button_清空默认_Click(object sender, EventArgs e)
        {
            EthercatProClass.EthercatFileList.defaultFiles.Clear();

        }

        private void button_写入系统文件_Click(object sender, EventArgs e)
        {
            // Unlike the default-write handler, this writes the default list as it stands, without
            // appending entries.
            EthercatProClass.EthercatFileList.WriteXml(EthercatProClass.EthercatFileList.defaultFiles, object_center_data.i_driver_data_path.path_str("ethercat_device_xml"));

        }




        /// <summary>
        /// 增加xml驱动器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_增加_文件示例和xml_Click(object sender, EventArgs e)
        {
            if (openFileDialog_xml.ShowDialog() == DialogResult.OK)
            {
                EthercatProClass.EthercatFileList.AddEthercatFile(openFileDialog_xml.FileName, true);
            }


        }


        /// <summary>
        /// 清空自定义列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_清空自定义_Click(object sender, EventArgs e)
        {
            EthercatProClass.EthercatFileList.userFiles.Clear();
        }

        /// <summary>
        /// 写入自定义列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_写入自定义_Click(object sender, EventArgs e)
        {
            EthercatProClass.EthercatFileList.WriteXml(EthercatProClass.EthercatFileList.userFiles, object_center_data.i_driver_data_path.path_str( "ethercat_device_xml_user"));
        }


        /// <summary>
        /// 增加文件到xml
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_增加文件_Click(object sender, EventArgs e)
        {

            if (openFileDialog_excel.ShowDialog() == DialogResult.OK)
            {
                // The copy below runs only when AddEthercatFile returns true.
                bool flag = EthercatProClass.EthercatFileList.AddEthercatFile(openFileDialog_excel.FileName,false);
                

                if (flag)
                {
                  string savePath=  object_center_data.i_driver_data_path.path_str("excel") + "user_ethercat\\";
                            // Overwrite is true, so a same-named file already in user_ethercat is
                            // replaced; File.Copy throws if that folder does not exist.
                            File.Copy(openFileDialog_excel.FileName, savePath + Path.GetFileName(openFileDialog_excel.FileName), true);

                }
            }


        }

        private void button_生成控制器代码_Click(object sender, EventArgs e)
        {
            // Code is built for whichever project PLCProject.ActivePLC holds when the button is
            // pressed.
            EthercatProClass.BuildEthercatCode(PLCProject.ActivePLC);

        }




    }
}
