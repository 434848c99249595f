using System;
using System.Drawing; //System.Drawing.dll

namespace RedButton
{
    /// <summary>
    /// Captcha
    /// </summary>
    public class Captcha
    {
        /// <summary>
        /// The bitmap keeps the text and grid drawn once in the constructor; getBitmap always
        /// returns this same instance.
        /// </summary>
        Bitmap bmpCaptcha;
        Graphics graphicCaptcha;
        string textCaptcha;

        /// <summary>
        /// Generate a random captcha (.Bitmap)
        /// </summary>
        /// <param name="width">Captcha's width</param>
        /// <param name="height">Captcha's height</param>
        /// <param name="backColor">Captcha's background color</param>
        /// <param name="textColor">Captcha's text color</param>
        /// <param name="textSize">Captcha's text size</param>
        /// <param name="textLength">Captcha's text length</param>
        /// <param name="gridColor">Captcha's grid color</param>
        /// <param name="gridWidth">Captcha's grid width</param>
        /// <param name="crossColor">Captcha's cross color</param>
        public Captcha(int width, int height, Color backColor, Brush textColor, int textSize, int textLength, Brush gridColor, int gridWidth, Brush crossColor)
        {
            bmpCaptcha = new Bitmap(width, height); //Captcha width & height
            graphicCaptcha = Graphics.FromImage(bmpCaptcha); // Transform the Bitmap to context
            graphicCaptcha.Clear(backColor); //Background color
            graphicCaptcha.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias; //That fixes the blur in the text

            Pen p = new Pen(gridColor); // Grid's color
            textCaptcha = randomText(textLength); //Text length
            Font f = new Font("Arial", textSize); // Text font & size
            StringFormat format = new StringFormat(); // Add formating propreties
            format.Alignment = StringAlignment.Center; // Center the text in the Captcha
            Rectangle rect = new Rectangle(); // Define new shape
            rect.Width = width;
            rect.Height = height;
            // Moves the box down by half the free space to centre the text vertically: height 50
            // and text 30 high give an offset of 10.
            rect.Offset(0, (int)(height - graphicCaptcha.MeasureString(textCaptcha, f).Height) / 2); // Offset
            graphicCaptcha.DrawString(textCaptcha, f, textColor, rect, format); //Add text

            //Vertical grid
            for (int i = gridWidth; i < width; i += gridWidth)
            {
                // Lines start at gridWidth, so none is drawn on the left or top edge; gridWidth
                // must be above zero or these loops never end.
                graphicCaptcha.DrawLine(p, i, 0, i, height);
            }
            //Horizontal grid
            for (int i = gridWidth; i < height; i += gridWidth)
            {
                graphicCaptcha.DrawLine(p, 0, i, width, i);
            }

            // The drawing is done: only the bitmap is kept
            p.Dispose();
            f.Dispose();
            format.Dispose();
            graphicCaptcha.Dispose();
        }

        /// <summary>
        /// Generate a random string (letters and numbers)
        /// </summary>
        /// <param name="length">String length</param>
        private string randomText(int length)
        {
            int index;
            string text = "";
            char[] finalText = new char[length]; //Array for characters
            Random letterGen = new Random(); //New randomizer
            for (int i = 0; i < length; i++) //For all characters, make them random
            {
                // Next(0,3) returns 0, 1 or 2, so only the value 1 gives a letter.
                if (letterGen.Next(0,3) == 1) //33% chance to get a letter, 67% to get a number
                {
                    // The upper bound of Next is exclusive, so codes run from 65 to 89.
                    finalText[i] = Convert.ToChar(letterGen.Next(65, 90));
                }
                else
                {
                    // Codes run from 49 to 56 for the same reason.
                    finalText[i] = Convert.ToChar(letterGen.Next(49, 57));
                }
            }
            for (int i = 0; i < length; i++)//For all characters, make the lowercase or uppercase
            {
                // Values run from 0 to 98, so 50 of the 99 values give lowercase.
                index = letterGen.Next(0, 99);
                if (index < 50 && index >= 0) //50% chance
                {
                    // Case changes only letters; digits pass through unchanged.
                    text += finalText[i].ToString().ToLower();
                }
                else
                {
                    text += finalText[i].ToString().ToUpper();
                }
            }
            return text;
        }

        /// <summary>
        /// Return the Bitmap of the Captcha
        /// </summary>
        public Bitmap getBitmap()
        {
            return bmpCaptcha;
        }

        /// <summary>
        /// Return the string of the Captcha
        /// </summary>
        public string getText()
        {
            return textCaptcha;
        }
    }
}
