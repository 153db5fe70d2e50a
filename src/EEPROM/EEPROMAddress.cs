namespace EEPROM
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// EEPROM Address 集合
    /// </summary>
    internal static class EEPROMAddress
    {
        /// <summary>
        /// EEPROM 備份
        /// </summary>
        internal static byte[] ProfileAllData;
        /// <summary>
        /// 暫存EEPROM備份
        /// </summary>
        internal static byte[] TempProfileAllData;
    }
}
