using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The game keeps its state in statics, so every test starts from the values a new process has.
/// </summary>
static class Fresh
{
    static List<(FieldInfo field, object value)> start;

    /// <summary>
    /// Sets every static field of the game and of the stand-in back to its start value and points
    /// the saved files at a new empty folder, which it returns.
    /// </summary>
    public static string Start()
    {
        if (start == null)
        {
            start = new List<(FieldInfo, object)>();
            foreach (Assembly a in new[] { typeof(jgMain).Assembly, typeof(GameObject).Assembly })
            {
                foreach (Type t in a.GetTypes())
                {
                    if (t.IsGenericTypeDefinition)
                    {
                        continue;
                    }
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        if (!f.IsLiteral && !f.IsInitOnly)
                        {
                            object value = f.GetValue(null);
                            start.Add((f, value is Array array ? array.Clone() : value));
                        }
                    }
                }
            }
        }
        foreach ((FieldInfo f, object value) in start)
        {
            if (value is Array array)
            {
                f.SetValue(null, array.Clone());
            }
            else if (value is IList || value is IDictionary)
            {
                // The scene's object list and the stand-in's caches start empty.
                f.SetValue(null, Activator.CreateInstance(value.GetType()));
            }
            else
            {
                f.SetValue(null, value);
            }
        }
        string dir = Path.Combine(Path.GetTempPath(), "ocean-slot-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        Application.persistentDataPath = dir;
        return dir;
    }
}
