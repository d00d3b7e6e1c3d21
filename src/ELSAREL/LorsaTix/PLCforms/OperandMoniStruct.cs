namespace ELSAREL.LorsaTix.PLCforms
{
    /// <summary>
    /// Operand carried by a ladder monitor menu item.
    /// </summary>
    public struct OperandMoniStruct
    {
        public OperandCodeType Operand;
        public MonitorCommStruct MoniComm;
        public string Caption;
    }
}
