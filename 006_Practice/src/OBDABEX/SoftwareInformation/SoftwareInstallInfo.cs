/*
 * Holds a software installation record as seven independent get/set properties, each backed by its
 * own private field. There is no validation, default or logic linking the values, so callers fill
 * and read them directly.
 */
using System;

namespace OBDABEX.SoftwareInformation
{
    /// <summary>
    /// 该类用来获取软件的安装信息及版本信息等;
    /// </summary>
    public class SoftwareInstallInfo
    {
        /// <summary>
        /// Like the other string fields, this stays null until a caller assigns it, since nothing
        /// here supplies a default.
        /// </summary>
        private string _sequenceNumber; //序列号
        private string _softwareVersion; //征解软件的版本号
        private string _softwareCompany; //征解软件的提供方
        private string _softwareUser; //征解软件的借用方
        /// <summary>
        /// Both DateTime fields are value types, so before assignment they read as
        /// DateTime.MinValue rather than null, and an unset date cannot be told apart from that
        /// value by type alone.
        /// </summary>
        private DateTime _installDate; //征解软件的安装(或首次运行)日期
        private DateTime _updateDate; //征解软件的版本更新日期;
        private string _softwareMemo; //征解软件的备注信息;

        /// <summary>
        /// 征解软件序列号;
        /// </summary>
        public string SequenceNumber
        {
            get { return _sequenceNumber; }
            set { _sequenceNumber = value; }
        }

        /// <summary>
        /// 征解软件版本号;
        /// </summary>
        public string SoftwareVersion
        {
            get { return _softwareVersion; }
            set { _softwareVersion = value; }
        }

        /// <summary>
        /// 征解软件提供方;
        /// </summary>
        public string SoftwareCompany
        {
            get { return _softwareCompany; }
            set { _softwareCompany = value; }
        }

        /// <summary>
        /// 征解软件借用方;
        /// </summary>
        public string SoftwareUser
        {
            get { return _softwareUser; }
            set { _softwareUser = value; }
        }

        /// <summary>
        /// 征解软件安装(或首次运行)日期;
        /// </summary>
        public DateTime InstallDate
        {
            get { return _installDate; }
            set { _installDate = value; }
        }

        /// <summary>
        /// 征解软件版本更新日期;
        /// </summary>
        public DateTime UpdateDate
        {
            get { return _updateDate; }
            set { _updateDate = value; }
        }

        /// <summary>
        /// 征解软件备注信息;
        /// </summary>
        public string SoftwareMemo
        {
            get { return _softwareMemo; }
            set { _softwareMemo = value; }
        }
    }
}
