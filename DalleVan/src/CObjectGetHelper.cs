using System;

public static class CObjectGetHelper
{
    /// <summary>
    /// Convert a Java.Lang.Object (the base for all Java callback interfaces in Xamarin) to a C# class '
    /// </summary>
    public static T Cast<T>(this Java.Lang.Object obj) where T : class
    {
        // Returns null when the runtime type has no "Instance" property or its value isn't a T.
        var propInfo = obj.GetType().GetProperty("Instance");

        return propInfo == null ? null : propInfo.GetValue(obj, null) as T;
    }
}
