using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Xunit;

namespace iProCloud.Tests
{
    /// <summary>The designer resources (the .resx placeholders) read back under Mono, and the designer code that reads them runs.</summary>
    public class ResourceTests
    {
        [Theory]
        [InlineData("iProCloud")]
        [InlineData("ixriZo")]
        [InlineData("LGIMSCentrex")]
        public void EveryEntryReads(string assemblyName)
        {
            string dir = Path.GetDirectoryName(typeof(ResourceTests).Assembly.Location);
            string file = Path.Combine(dir, assemblyName + ".exe");
            var asm = Assembly.LoadFrom(File.Exists(file) ? file : Path.Combine(dir, assemblyName + ".dll"));
            int entries = 0;
            foreach (var name in asm.GetManifestResourceNames().Where(n => n.EndsWith(".resources")))   // not the files shipped as they are (the checklist PDF)
            {
                var rm = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), asm);
                foreach (DictionaryEntry e in rm.GetResourceSet(CultureInfo.InvariantCulture, true, true)) { rm.GetObject((string)e.Key); entries++; }
            }
            Assert.True(entries > 0);
        }

        [Fact]
        public void DesignerControlOpens()
        {
            // Its InitializeComponent reads an ImageListStreamer and names its 21 images.
            using (var pad = new iProCloud.iProControl.InkTabletControl.InkPadControl())
                Assert.NotNull(pad);
        }

        [Fact]
        public void PerioChartOpens()
        {
            // Its designer reads the two focus buttons' images from CreatePerioChart.resx.
            using (var perio = new iProCloud.TX.CreatePerioChart())
                Assert.NotNull(perio);
        }
    }
}
