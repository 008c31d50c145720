using System;
using System.Reflection;

/// <summary>
/// Kind of a block field
/// </summary>
public enum FieldType { DINPUT, DOUTPUT, MEMBER, INSTANCE, CONST }

/// <summary>
/// Marks a block field with its kind and, for a constant, its value
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class __FieldAttribute : Attribute
{
    public FieldType Kind;

    public int Value;

    public __FieldAttribute(FieldType kind, int value, int arg3, int arg4, bool arg5)
    {
        Kind = kind;
        Value = value;
    }

    /// <summary>
    /// Creates a block as the safety runtime does before the cold start: every constant takes
    /// its attribute value and every nested block is created the same way
    /// </summary>
    public static object __create(Type block)
    {
        object instance = Activator.CreateInstance(block);
        foreach (FieldInfo field in block.GetFields())
        {
            __FieldAttribute attribute = field.GetCustomAttribute<__FieldAttribute>();
            if (attribute?.Kind == FieldType.CONST)
                field.SetValue(null, Convert.ChangeType(attribute.Value, field.FieldType));
            else if (attribute?.Kind == FieldType.INSTANCE)
                field.SetValue(instance, __create(field.FieldType));
        }
        return instance;
    }
}
