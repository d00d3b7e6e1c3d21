namespace ELSAREL.LorsaTix.WinForms
{
    /// <summary>
    /// Expansion-module types, 0-based (the type byte of a module is the value + 1), under two
    /// vocabularies: the m_ names of the length table and the e names of the display switches.
    /// The m_ values follow the bytes each type uses in both forms: type 9 (weighing) takes 80
    /// setting bytes from byte 2, type 10 has none, types 11 and 4 share the analog panel (bytes
    /// 14-17), types 12-16 repeat 1, 2, 3, 7, 8, types 17/18 are the AD channels (bytes 26-33,
    /// 18 also 34-43) and type 19 the power module (bytes 14-32).
    /// </summary>
    public enum ConfigModuleEnum
    {
        m_APDO = 0,
        m_APDI = 1,
        m_communication = 2,
        m_ADC = 3,
        m_2chCounter = 4,
        m_DPDO = 5,
        m_DPDI = 6,
        m_4chCounter = 7,
        m_DAdDout_20IN = 8,
        m_reserve = 9,
        m_MotorFeedBack = 10,
        m_APDO_29 = 11,
        m_APDI_29 = 12,
        m_communication_29 = 13,
        m_DPDI_29 = 14,
        m_4chCounter_29 = 15,
        m_DPDI_4CH = 16,
        m_DPDI_4CH_29 = 17,
        m_DAdDout_20IN_29 = 18,

        eApnet = 0,
        eMasterPd = 1,
        eSlavePd = 2,
        eCanOpen = 3,
        eComu232 = 4,
        eComu485 = 5,
        eEncoder = 6,
        eModbusRTU = 7,
        ePID = 8,
        eCanOpenSlave = 10,
        eEthercat = 11,
        eEthercatSlave = 12,
        eProfibus = 13,
        eAdDa = 14,
        eCan = 15,
        eSmartProbe = 16,
        eUsbMotion = 17,
        eCamera = 18,
    }
}
