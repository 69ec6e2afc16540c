using System;
using TelvaZa;
using Xunit;

namespace Tests
{
    public class StrengthTests
    {
        [Fact]
        public void Beam_point_load_gives_the_reactions()
        {
            using (var f = UI.Show(new determinate_beam_module()))
            {
                UI.Type(f, "llmtt", "1000");
                UI.Type(f, "xjzltt", "400");
                UI.Type(f, "jzmtt", "500");
                UI.Click(f, "button4_Click");
                Assert.Equal("300", UI.Get<System.Windows.Forms.TextBox>(f, "ratt").Text);
                Assert.Equal("200", UI.Get<System.Windows.Forms.TextBox>(f, "rbtt").Text);
            }
        }
    }
}
