/*
 * Checks that the web app's generated resource classes find their embedded strings. It first reads
 * a few known values, including a chart label built from a resource. It then uses reflection to
 * find every class with a static ResourceManager and requires its resources and string properties
 * to be present.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using WebApp.Areas.Dashboard.DashboardResources.Common;
using WebApp.Areas.Dashboard.Models.Overview.Group;
using Xunit;

namespace Tests.WebApp
{
    public class WebAppResourcesTests
    {
        [Fact]
        public void TheGroupOverviewChartLabelsComeFromTheEmbeddedStrings()
        {
            // The computers-by-OS chart names each slice with the group overview's count text.
            Assert.Equal("Windows 10 (3 computers)", new GroupComputerByOSNetworkModel { Name = "Windows 10", Value = 3 }.Name);
            // A default model, with no name and a value of zero, is labelled "NA (0 computers)".
            Assert.Equal("NA (0 computers)", new GroupComputerByOSNetworkModel().Name);
            Assert.Equal("Add condition", CommonResources.IDS_AddCondition);
        }

        [Fact]
        public void EveryResourceClassOfTheWebAppFindsItsEmbeddedStrings()
        {
            Type[] types;
            // If some types fail to load, the types that did load are still checked instead of the
            // test stopping.
            try { types = typeof(global::WebApp.WebApiConfig).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            const BindingFlags statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

            // A resource class is recognised only by a static ResourceManager property of exactly
            // that type, whatever its visibility.
            var classes = types.Where(t => t.GetProperty("ResourceManager", statics)?.PropertyType == typeof(ResourceManager)).ToList();
            var missing = new List<string>();
            foreach (var type in classes)
            {
                var manager = (ResourceManager)type.GetProperty("ResourceManager", statics).GetValue(null);
                try
                {
                    // This asks for the neutral resources, creating and falling back to parents as
                    // needed. It throws if none are embedded, and then the class's base name is
                    // recorded and its properties are skipped.
                    manager.GetResourceSet(CultureInfo.InvariantCulture, true, true);
                }
                catch (MissingManifestResourceException)
                {
                    missing.Add(manager.BaseName);
                    continue;
                }
                // Queries whose text is in no file are left out of their .resx (README); every other string is there.
                bool queries = type.Name.EndsWith("Queries") || type.Name == "InternalStrings";
                // Only string properties are checked. Query classes and names marked as SQL or
                // queries are excluded, and any other null or empty string is reported as
                // Class.Property.
                missing.AddRange(type.GetProperties(statics)
                    .Where(p => p.PropertyType == typeof(string) && !queries && !p.Name.StartsWith("SQL_") && !p.Name.StartsWith("QRY_") && !p.Name.Contains("Sql"))
                    .Where(p => string.IsNullOrEmpty((string)p.GetValue(null)))
                    .Select(p => type.Name + "." + p.Name));
            }

            // The minimum count stops the test from passing when class detection finds too few
            // classes to check.
            Assert.True(classes.Count >= 33, classes.Count + " resource classes");
            Assert.Empty(missing);
        }
    }
}
