/*
 * Builds twenty captchas from the same arguments and checks that each text is exactly five
 * characters from A–Y, a–y or 1–8.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using RedButton;
using Xunit;

namespace Tests
{
    public class CaptchaTests
    {
        [Fact]
        public void TextHasTheAskedLengthAndCharactersAndTheBitmapTheAskedSize()
        {
            // The text is random, so several draws are checked rather than one.
            for (int i = 0; i < 20; i++)
            {
                Captcha captcha = new Captcha(100, 40, Color.White, Brushes.Red, 22, 5, Brushes.Gray, 6, Brushes.Gray);

                Assert.Matches(new Regex("^[A-Ya-y1-8]{5}$"), captcha.getText());
                Assert.Equal(new Size(100, 40), captcha.getBitmap().Size);
            }
        }
    }
}
