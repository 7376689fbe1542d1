namespace CW_hook
{
    /// <summary>
    /// One tone or pause in a character's code, held for Duration ticks before the next signal in
    /// CW_code starts.
    /// </summary>
    class Signal
    {
        /// <summary>
        /// Тип сигнала: sound/pause
        /// </summary>
        public bool Sound;

        /// <summary>
        /// Кол-во тиков, в течении которых надо сохранять текущее состояние Sound.
        /// По истечении их количества,
        /// источник сигнала переходит к обработке 
        /// следующего сигнала в последовательности CW_code.
        /// </summary>
        int duration;
        public int Duration
        {
            get { return duration; }
            set
            {
                // Non-positive values are ignored and the old length is kept.
                if (value <= 0) return;
                duration = value;
            }
        }

        /// <summary>
        /// The default is a pause of one tick.
        /// </summary>
        public Signal()
        {
            Sound = false;
            duration = 1;
        }

        public Signal(bool type, int dlit)
        {
            // A non-positive length sets neither field, which leaves a pause of zero ticks.
            if (dlit <= 0) return;
            Sound = type;
            duration = dlit;
        }

    }
}
