namespace ima
{


    using System;

    /// <summary>
    /// класс, предназначеный для Оптимизации, т.е. получения времени выполнения различных блоков кода.
    /// Чтобы замерить время выполнения, нужно вызвать метод InitCount(), затем после кода для вычисления
    /// вызвать метод WriteValue(). Если нужно сделать промежуточный замер, нужно вызвать метод WriteValue()
    /// </summary>
    public class Optimizer
    {
        /// <summary>
        /// These fields are static, so every caller shares one measurement, and a second InitCount
        /// resets it for all.
        /// </summary>
        private static long CurrentTickCount0 = 0;
        private static long CurrentTickCount1 = 0;

        /// <summary>
        /// Инициализация начала замера выполнения кода
        /// </summary>
        public static void InitCount()
        {
            CurrentTickCount0 = Environment.TickCount;
            CurrentTickCount1 = CurrentTickCount0;

        }

        public static void WriteValue(pComponents.pRichTextBox re, string TextToAdd)
        {
            // This reports the milliseconds since the previous call and since InitCount. For
            // example, InitCount at 1000, a call at 1250 gives 250 (Total=250), and the next call
            // at 1400 gives 150 (Total=400).
            long tt = CurrentTickCount1;
            CurrentTickCount1 = Environment.TickCount;
            re.AddLine(TextToAdd + @" : " + 
                (CurrentTickCount1-tt) + @"( Total=" + 
                (CurrentTickCount1 - CurrentTickCount0).ToString());
            // Forces a repaint so the line shows even while long work blocks the UI thread.
            re.Update();
        }
    }
}
