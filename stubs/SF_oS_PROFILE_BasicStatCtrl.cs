// Stand-in for the safety runtime's profile block and for the safe drives that it talks to over
// the safety network; neither can be had here. A drive only keeps the control byte it was sent
// and answers with its status byte as it stands.
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Basic status and control of the safe drive at the instance ID
/// </summary>
public class SF_oS_PROFILE_BasicStatCtrl
{
    /// <summary>
    /// A safe drive: the control byte last sent to it and the status byte it reports
    /// </summary>
    public class Drive
    {
        public byte Control;

        public byte Status;
    }

    /// <summary>
    /// The drives on the safety network, keyed by instance ID
    /// </summary>
    public static Dictionary<short, Drive> Drives = new Dictionary<short, Drive>();

    public bool Activate;
    public byte S_ProfileID;
    public short S_InstanceID;
    public byte S_ControlID;
    public byte S_StatusID;
    public bool S_Control_Bit0;
    public bool S_Control_Bit1;
    public bool S_Control_Bit2;
    public bool S_Control_Bit3;
    public bool S_Control_Bit4;
    public bool S_Control_Bit6;
    public bool Ready;
    public bool S_Status_Bit0;
    public bool S_Status_Bit1;
    public bool S_Status_Bit2;
    public bool S_Status_Bit3;
    public bool S_Status_Bit4;
    public bool S_Status_Bit5;
    public bool S_Status_Bit6;
    public bool S_Status_Bit7;
    public bool Error;
    public ushort DiagCode;

    public void __coldstart()
    {
        foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            field.SetValue(this, Activator.CreateInstance(field.FieldType));
    }

    /// <summary>
    /// Sends the control bits to the drive at the instance ID and reads its status bits back
    /// </summary>
    public void __SF_oS_PROFILE_BasicStatCtrl()
    {
        Drive drive = null;
        Ready = Activate;
        Error = Activate && !Drives.TryGetValue(S_InstanceID, out drive);
        DiagCode = (ushort)(drive != null ? 0x8000 : Error ? 0xC001 : 0x0000);
        int status = 0;
        if (drive != null)
        {
            drive.Control = (byte)((S_Control_Bit0 ? 0x01 : 0) | (S_Control_Bit1 ? 0x02 : 0) | (S_Control_Bit2 ? 0x04 : 0)
                | (S_Control_Bit3 ? 0x08 : 0) | (S_Control_Bit4 ? 0x10 : 0) | (S_Control_Bit6 ? 0x40 : 0));
            status = drive.Status;
        }
        S_Status_Bit0 = (status & 0x01) != 0;
        S_Status_Bit1 = (status & 0x02) != 0;
        S_Status_Bit2 = (status & 0x04) != 0;
        S_Status_Bit3 = (status & 0x08) != 0;
        S_Status_Bit4 = (status & 0x10) != 0;
        S_Status_Bit5 = (status & 0x20) != 0;
        S_Status_Bit6 = (status & 0x40) != 0;
        S_Status_Bit7 = (status & 0x80) != 0;
    }
}
