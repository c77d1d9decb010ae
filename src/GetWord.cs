using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace ScreenRuler
{
    /// <summary>
    /// Reads the font size at the selection of the running Microsoft Word through late-bound COM
    /// automation. formMain calls it on a worker thread, so every failure is caught and gives 0.
    /// </summary>
    class GetWord
    {
        public int FontSize()
        {
            try
            {
                object word = Marshal.GetActiveObject("Word.Application");
                object selection = word.GetType().InvokeMember("Selection", BindingFlags.GetProperty, null, word, null);
                object font = selection.GetType().InvokeMember("Font", BindingFlags.GetProperty, null, selection, null);
                object size = font.GetType().InvokeMember("Size", BindingFlags.GetProperty, null, font, null);

                return Convert.ToInt32(size);
            }
            catch
            {
                return 0;
            }
        }
    }
}
