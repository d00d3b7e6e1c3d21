using System.Xml.Serialization;

namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// 下载上传模式
    /// </summary>
    public enum DownUploadModeEnum
    {
        /// <summary>
        /// 仅下载程序
        /// </summary>
        DownloadCode = 1,
        /// <summary>
        /// 仅下载数据
        /// </summary>
        DownloadData = 2,
        /// <summary>
        /// 全部下载
        /// </summary>
        DownloadCode_Data = 3,
        /// <summary>
        /// 选择性下载，仅下载程序
        /// </summary>
        SerectDownloadCode = 4,
        /// <summary>
        /// 选择性下载，下载程序和数据
        /// </summary>
        SerectDownloadCode_Data = 5,

        /// <summary>
        /// 上传程序
        /// </summary>
        UploadCode = 6,
        /// <summary>
        /// 上传数据
        /// </summary>
        UploadData = 7,
        /// <summary>
        /// 上传程序和数据
        /// </summary>
        UploadCode_Data = 8,

        /// <summary>
        /// 自更新下载
        /// </summary>
        DownloadSelfUpdate = 9
    }
}
