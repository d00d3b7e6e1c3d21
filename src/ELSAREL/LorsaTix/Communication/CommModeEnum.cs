namespace ELSAREL.LorsaTix.Communication
{
    /// <summary>
    /// Link to the controller: local (serial, TCP, USB HID, network device) or remote over MQTT.
    /// </summary>
    public enum CommModeEnum
    {
        Com,
        TCP,
        USB,
        Mqtt,
        MqttM,
        MqttS,
        Net
    }
}
