/*
 * Checks that the translation file the form loads holds every key the sources pass to ed, with
 * eight non-empty texts each, and no other keys.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static PCComm.Tests.FormHost;

namespace PCComm.Tests
{
    public class DictionaryTests
    {
        [Fact]
        public void EveryKeyTheSourcesUseIsLoadedWithEightTexts()
        {
            string src = Path.Combine(Directory.GetCurrentDirectory(), "../../../../src");
            var keys = Directory.GetFiles(src, "*.cs").SelectMany(f => Regex.Matches(File.ReadAllText(f), "ed\\(\"(\\w+)\"\\)").Cast<Match>().Select(m => m.Groups[1].Value)).Distinct().ToList();
            Assert.True(keys.Count > 250);
            var form = FormHost.Bare();
            Call(form, "WczytajTlumaczenieZPliku");
            Assert.False(Get<bool>(form, "brakPlikuTlumaczenia"));
            foreach (string key in keys)
            {
                Assert.True(form.comm.d.ContainsKey(key), key);
                Assert.Equal(8, form.comm.d[key].Length);
                Assert.DoesNotContain("", form.comm.d[key]);
            }
            // Equal counts mean the file holds no key that the sources never use.
            Assert.Equal(keys.Count, form.comm.d.Count);
            Assert.NotEqual(form.comm.d["langUwaga"][0], form.comm.d["langUwaga"][6]);
            // Language index 6 makes ed return the text in slot 6 of the key's array.
            form.comm.wybranyJezyk = 6;
            Assert.Equal("Внимание", form.ed("langUwaga"));
            form.Dispose();
        }
    }
}
