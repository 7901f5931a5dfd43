using System;
using System.Globalization;
using System.Reflection;
using Resources;

// With a culture name as its argument, looks the strings up in that culture; with none, in the thread's UI culture.
if (args.Length > 0)
    Lang.Culture = new CultureInfo(args[0]);

foreach (PropertyInfo property in typeof(Lang).GetProperties(BindingFlags.Public | BindingFlags.Static))
    if (property.PropertyType == typeof(string))
        Console.WriteLine($"{property.Name} = {property.GetValue(null)}");
