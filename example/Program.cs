// Does the safety runtime's part for one cycle: creates and cold-starts the block, sets its
// inputs from NAME=VALUE arguments (Drive=N puts a drive reporting status byte N at the axis ID),
// calls it once and prints its outputs.
using System;
using System.Reflection;

var block = (SF_oS_MOTION_Basic_BR)__FieldAttribute.__create(typeof(SF_oS_MOTION_Basic_BR));
block.__coldstart();
string drive = null;
foreach (string argument in args)
{
    string[] pair = argument.Split('=', 2);
    if (pair[0] == "Drive")
        drive = pair[1];
    else
    {
        FieldInfo field = typeof(SF_oS_MOTION_Basic_BR).GetField(pair[0]);
        field.SetValue(block, Convert.ChangeType(pair[1], field.FieldType));
    }
}
if (drive != null)
    SF_oS_PROFILE_BasicStatCtrl.Drives[block.S_AxisID] = new SF_oS_PROFILE_BasicStatCtrl.Drive { Status = byte.Parse(drive) };
block.__SF_oS_MOTION_Basic_BR();
foreach (FieldInfo field in typeof(SF_oS_MOTION_Basic_BR).GetFields())
    if (field.GetCustomAttribute<__FieldAttribute>()?.Kind == FieldType.DOUTPUT)
        Console.WriteLine($"{field.Name} = {field.GetValue(block)}");
if (drive != null)
    Console.WriteLine($"Drive control byte = {SF_oS_PROFILE_BasicStatCtrl.Drives[block.S_AxisID].Control}");
