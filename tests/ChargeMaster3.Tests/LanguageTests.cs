/*
 * Switches the shared text tables through each language setter and checks one sample string after
 * each switch, then saves a default language and checks that it becomes both the thread's UI
 * culture and the stored setting.
 */
using System.Threading;
using ChargeMaster3.Language_str;
using Xunit;

namespace ChargeMaster3.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void Each_table_fills_the_texts_and_the_choice_is_saved()
        {
            Language_Set.Language_CN();
            Assert.Equal("帮助", Language_String.help_capital);
            Language_Set.Language_EN();
            Assert.Equal("Help", Language_String.help_capital);
            // Index 6 of the battery type names differs only in case between the English and
            // Japanese tables, so it tells the two apart.
            Assert.Equal("Pb", Language_String.batt_type_str[6]);
            Language_Set.Language_HJ_JP();
            Assert.Equal("ヘルプ", Language_String.help_capital);
            Assert.Equal("PB", Language_String.batt_type_str[6]);

            Language_Set.SetDefaultLanguage("ja-JP");
            Assert.Equal("ja-JP", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.Equal("ja-JP", Properties.Settings.Default.DefaultLanguage);
        }
    }
}
