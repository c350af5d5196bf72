using Tellavan.dbdesc_gui;
using Xunit;

namespace dbdesc.Tests
{
    public class GuiTests
    {
        /// <summary>
        /// The description tooltip wraps a long text; a long word with no space before it breaks
        /// after the word, as there is no space before it to break at. Only line breaks may be added.
        /// </summary>
        [Theory]
        [InlineData(170, "")]
        public void WordWrapText_breaks_a_long_first_word_after_it(int length, string tail)
        {
            string text = new string('a', length) + tail;

            string wrapped = AdvancedForm.WordWrapText(text, 80);

            Assert.Equal(text, wrapped.Replace(System.Environment.NewLine, string.Empty));
            Assert.StartsWith(new string('a', length) + System.Environment.NewLine, wrapped);
        }
    }
}
