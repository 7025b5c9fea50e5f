/*
 * Lists modes for the command line. The names come from the arguments or, if none are given, from
 * every concrete AbstractMetadata subclass in that class's assembly, sorted ordinally by simple
 * name. Each name is looked up in the Agilent.SA.Metadata namespace, created with its public
 * parameterless constructor, and printed with its measurements and their views. Names that do not
 * resolve to a mode are collected, reported on standard error after all printing, and make Main
 * return 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.SA.Metadata.Example
{
    /// <summary>
    /// Does the host's part: loads modes by class name and prints their measurements and views.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var assembly = typeof(AbstractMetadata).Assembly;
            // Given arguments replace discovery entirely, so only the listed classes are printed,
            // in the order given, duplicates included.
            var names = args.Length > 0
                ? args
                : assembly.GetTypes().Where(IsMode).Select(t => t.Name).OrderBy(n => n, StringComparer.Ordinal).ToArray();

            var unknown = new List<string>();
            foreach (var name in names)
            {
                // Only a simple class name works here because the namespace is prefixed; an
                // unknown name makes GetType return null, which IsMode rejects.
                var type = assembly.GetType("Agilent.SA.Metadata." + name);
                if (IsMode(type))
                {
                    Print((AbstractMetadata)Activator.CreateInstance(type), name);
                }
                else
                {
                    unknown.Add(name);
                }
            }

            foreach (var name in unknown)
            {
                Console.Error.WriteLine("Unknown mode class: " + name);
            }

            return unknown.Count == 0 ? 0 : 1;
        }

        private static bool IsMode(Type type)
        {
            // Abstract classes are excluded because Activator.CreateInstance cannot create them,
            // and the null check covers names that GetType did not find.
            return type != null && !type.IsAbstract && type.IsSubclassOf(typeof(AbstractMetadata));
        }

        private static void Print(AbstractMetadata mode, string className)
        {
            Console.WriteLine("{0} ({1})", mode.GetTitle(), className);
            foreach (var meas in mode.GetMetadata())
            {
                // For an active, disabled measurement, Mark gives "*" and Disabled gives "
                // (disabled)", so the line reads "  * name | label | scpiName  (disabled)".
                Console.WriteLine("  {0} {1} | {2} | {3}{4}", Mark(meas == mode.ActiveMeasurement),
                    meas.Name, meas.Label, meas.ScpiName, Disabled(meas.Enabled));
                foreach (var view in meas.ViewInfos)
                {
                    Console.WriteLine("      {0} {1} | {2}{3}", Mark(view == meas.ActiveViewInfo),
                        view.Name, view.Label, Disabled(view.Enabled));
                }
            }
        }

        private static string Mark(bool active)
        {
            return active ? "*" : " ";
        }

        private static string Disabled(bool enabled)
        {
            return enabled ? "" : "  (disabled)";
        }
    }
}
