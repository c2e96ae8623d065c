/*
 * Tests of the shared toolkit: the string lookup through a ResourceFetcher the program uses
 * (SysPreviewControls.ResourceFetcher over SYSLocalLibrary.ClassResourceManager and the embedded
 * SysPreviewControls.SysPreviewControls table), and the highlighting of search hits in a rich
 * text box by SelriVel.UI.MailPreview.HighlightTokens.
 */
using System.Drawing;
using SelriVel.UI.MailPreview;
using Xunit;

namespace OutlookComponent.Tests
{
    public class ToolkitTests
    {
        [Fact]
        public void ResourceFetcher_GivesTheTableTextForAKeyAndTheKeyForAnUnknownOne()
        {
            Assert.Equal("Due date:", SysPreviewControls.ResourceFetcher.GetString("TASK_HEADER_DUE_DATE"));
            Assert.Equal("NO_SUCH_KEY", SysPreviewControls.ResourceFetcher.GetString("NO_SUCH_KEY"));
        }

        [Fact]
        public void HighLightRichTextBox_ColoursEveryOccurrenceOfTheTokenAndNoOtherText()
        {
            const string text = "Invoice no. 12: the invoice total (see INVOICE).";
            HighlightTokens token = new HighlightTokens();
            token.value = "invoice";
            token.objColor = Color.Yellow;

            Tarro.Windows.Forms.RichTextBox box = new Tarro.Windows.Forms.RichTextBox();
            try
            {
                box.CreateControl();
                new HighlightTokens().HighLightRichTextBox(ref box, text, new[] { token }, false);

                Assert.Equal(text, box.Text);
                // The token's three occurrences, at 0, 20 and 39, each 7 characters long.
                bool[] inToken = new bool[text.Length];
                foreach (int start in new[] { 0, 20, 39 })
                {
                    for (int i = start; i < start + 7; i++) inToken[i] = true;
                }
                for (int i = 0; i < text.Length; i++)
                {
                    box.Select(i, 1);
                    Assert.True(inToken[i] == (box.SelectionBackColor.ToArgb() == Color.Yellow.ToArgb()), "character " + i + " '" + text[i] + "'");
                }
            }
            finally
            {
                box.Dispose();
            }
        }
    }
}
