/*
 * Reads GISHELP.dll from the test output folder as metadata, without loading it, and requires two
 * sets of names to be keys in its embedded GISHELP.g.resources: every string literal starting with
 * the GISHELP pack URI prefix, and the three panel BAML files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Resources;
using Xunit;

namespace GIS.Tests
{
    public class PanelResourceTests
    {
        [Fact]
        public void EveryPictureThePanelsLoadAndEveryPanelIsInGisHelpResources()
        {
            const string prefix = "pack://application:,,,/GISHELP;component/";
            HashSet<string> expected = new HashSet<string>();
            HashSet<string> shipped = new HashSet<string>();
            using (PEReader pe = new PEReader(File.OpenRead(Path.Combine(AppContext.BaseDirectory, "GISHELP.dll"))))
            {
                MetadataReader metadata = pe.GetMetadataReader();
                // Offset 0 of the user-string heap is its empty entry, so the walk starts at 1 and
                // ends when the next handle is nil.
                for (UserStringHandle handle = MetadataTokens.UserStringHandle(1); !handle.IsNil; handle = metadata.GetNextHandle(handle))
                {
                    string text = metadata.GetUserString(handle);
                    if (text.StartsWith(prefix))
                    {
                        // Resource keys are stored lowercase with spaces as %20, so each relative
                        // path is converted the same way.
                        expected.Add(text.Substring(prefix.Length).ToLowerInvariant().Replace(" ", "%20"));
                    }
                }

                // This check comes before the panel names are added, so it fails when no pack URI
                // literal exists.
                Assert.NotEmpty(expected);
                expected.UnionWith(new[] { "beam.baml", "column.baml", "footing.baml" });
                ManifestResource resource = metadata.ManifestResources.Select(metadata.GetManifestResource)
                    .Single(r => metadata.GetString(r.Name) == "GISHELP.g.resources");
                // A manifest resource's offset counts from the CLI header's resources directory,
                // and the entry begins with its Int32 length.
                BlobReader blob = pe.GetSectionData(pe.PEHeaders.CorHeader.ResourcesDirectory.RelativeVirtualAddress + (int)resource.Offset).GetReader();
                using (ResourceReader reader = new ResourceReader(new MemoryStream(blob.ReadBytes(blob.ReadInt32()))))
                {
                    IDictionaryEnumerator entry = reader.GetEnumerator();
                    while (entry.MoveNext())
                    {
                        shipped.Add((string)entry.Key);
                    }
                }
            }

            // The superset comes first, so every expected name must be shipped, while extra
            // shipped keys are allowed.
            Assert.Subset(shipped, expected);
        }
    }
}
