/*
 * Turns one typed character into a timed Morse sequence. Assigning bukva runs Set_bukva, which
 * clears CW_code and refills it with Signal entries that alternate sound and silence, measured in
 * ticks, and also sets the text shown for the character. A dot lasts 1 tick, a dash lasts dush
 * ticks, the gap inside a character lasts 1 tick and the gap after the last element lasts l_pause,
 * while a space is a single silence of spase_pause. The rus and shift flags choose between the
 * Latin and Russian readings of the same key and between shifted variants. CW_Index and Tick are
 * only stored here, and nothing in this class advances them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CW_hook
{
    class Letter
    {
        /// <summary>
        /// When true, Set_bukva reads letter and punctuation keys as on the standard Russian
        /// keyboard layout and emits the Morse code of the Russian letter on that key. Digits, '/',
        /// '=' and space give the same result either way.
        /// </summary>
        public bool rus;

        /// <summary>
        /// The pattern routines set this. Set_bukva never clears it, so a character that produces
        /// no code leaves the previous text in place, and it stays null until the first character
        /// that has a pattern is assigned.
        /// </summary>
        private String visibleLetter;

        /// <summary>
        /// Символ, который имитирует телеграфист, передающий текст.
        /// </summary>
        char symbol;

        /// <summary>
        /// Признак регистра
        /// </summary>
        public bool shift;

        /// <summary>
        /// Код буквы в телеграфной азбуке Морзе.
        /// </summary>
        public List<Signal> CW_code;

        /// <summary>
        /// Счетчик тиков.
        /// </summary>
        public long Tick;

        /// <summary>
        /// Длительность 3-х точек.
        /// Позволяет изменять скорость передачи. 
        /// По умолчанию = 3
        /// </summary>
        public int dush;

        /// <summary>
        /// Длительность паузы между словами.
        /// Позволяет изменять скорость передачи. 
        /// </summary>
        public int spase_pause;

        /// <summary>
        /// Длительность паузы между символами.
        /// Позволяет изменять скорость передачи. 
        /// </summary>
        public int l_pause;

        /// <summary>
        /// Read-only from outside; only the pattern routines called by Set_bukva change it.
        /// </summary>
        public string VisibleLetter
        {
            get { return visibleLetter; }
        }

        /// <summary>
        /// Определяет символ, который должен быть передан.
        /// </summary>
        public char bukva
        {
            // Returns the stored character even when that character produced no signals, because
            // Set_bukva stores it before the switch.
            get { return symbol; }
            // Assigning rebuilds CW_code from the current rus, shift, dush, l_pause and
            // spase_pause, so set those first. Changing them afterwards does not alter a sequence
            // that is already built. Assigning the same character again rebuilds it anew.
            set { Set_bukva(value); }
        }

        /// <summary>
        /// Определяет точки передаваемого кода символа
        /// </summary>
        private int num = 0;
        /// <summary>
        /// Position within CW_code, kept between 0 and CW_code.Count inclusive, so Count itself is
        /// accepted as a past-the-end value. For 'E', which has two signals, 2 is accepted and 3 is
        /// ignored.
        /// </summary>
        public int CW_Index
        {
            get { return num; }
            set
            {
                // Out-of-range values are dropped silently and the old index stays. Set_bukva does
                // not reset this index, so after a shorter character is assigned it can be larger
                // than the new Count.
                if ((value< 0)||(value > CW_code.Count)) return;
                num = value;
            }
        }


        /// <summary>
        /// Defaults are Latin, unshifted, a dash of 3 ticks and an empty sequence. spase_pause and
        /// l_pause stay 0 here, and a Signal built with a duration of 0 or less returns before
        /// setting its fields. With these defaults, the closing gaps therefore come out as silent
        /// signals of duration 0.
        /// </summary>
        public Letter()
        {
            shift = false;
            rus = false;
            num = 0;
            symbol = '\0';
            dush = 3;
            // The list is created once and reused. Set_bukva clears it rather than replacing it,
            // so a reference taken to CW_code sees each new character's signals.
            CW_code = new List<Signal>();
            Tick = 0;
        }

        /// <summary>
        /// Runs the parameterless constructor first for the list and counters, then takes the
        /// layout flags and the three timings. dash is the dash length in ticks, space is the word
        /// gap, and pause is the gap after each character.
        /// </summary>
        public Letter(bool is_rus, bool is_shift, int dash, int space, int pause ) : this()
        {
            shift = is_shift;
            rus = is_rus;
            dush = dash;
            this.spase_pause = space;
            this.l_pause = pause;
        }



        /// <summary>
        /// Clears the list and stores ch before the switch. Characters with no case, lowercase
        /// letters, and the listed keys that only break all end with an empty CW_code and an
        /// unchanged visibleLetter. Letters match in upper case only.
        /// </summary>
        void Set_bukva( char ch)
        {
            CW_code.Clear();
            symbol = ch;
            switch (ch)
            {
                #region Цифры
			    // Each element is a sound followed by a silence: 1 tick for a dot, dush for a
			    // dash, 1 tick between elements and l_pause after the last. With dush 3 and
			    // l_pause 7, '0' (five dashes) lasts 5×3 + 4×1 + 7 = 26 ticks in 10 signals.
			    case '0': { CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, l_pause));
                            visibleLetter = "0";
				            break; } 

			    case '1': { CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, l_pause));
				            visibleLetter = "1";
                            break; } 
					
			    // With shift set, this key gives '@' (dot dash dash dot dash dot) instead of the
			    // digit, whatever rus is.
			    case '2': {
                           if (!shift) { CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
                                         CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
                                         CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
                                         CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
                                         CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, l_pause));
                                         visibleLetter = "2";
                           }
                           else {       CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
                                        CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
                                        CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
                                        CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
                                        CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
                                        CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, l_pause));
                                        visibleLetter = "@";
                           }
				break; }
					
			    case '3': { CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, l_pause));
				            visibleLetter = "3";
                            break; } 

			    case '4': { CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, l_pause));
				            visibleLetter = "4";
                            break; } 
					
			    case '5': { CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, l_pause));
				            visibleLetter = "5";
                            break; } 
					
			    case '6': { CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, l_pause));
				            visibleLetter = "6";
                            break; } 
					
			    // With shift set, '7' gives the question mark whatever rus is; unshifted it is
			    // dash dash dot dot dot.
			    case '7': { if (!shift)
                            {
                                CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
                                CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
                                CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
                                CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
                                CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, l_pause));
                                visibleLetter = "7";
                            }
                            else
                            {
                                QUESTION();
                            }
				break; }     
	
			    case '8': { CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, l_pause));
				            visibleLetter = "8";
                            break; } 
					
			    case '9': { CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, dush)); CW_code.Add(new Signal(false, 1));
				            CW_code.Add(new Signal(true, 1)); CW_code.Add(new Signal(false, l_pause));
				            visibleLetter = "9";
                            break; } 
                #endregion
                #region Буквы английского алфавита
                    // With rus set, each Latin key calls the routine whose Morse pattern matches
                    // the Russian letter on that key. That routine shows the Cyrillic letter
                    // because it checks rus too. For example, 'A' calls F(), dot dot dot dash dot,
                    // shown as "Ф".
                    case 'A' : {    if (!rus) A();
                        else F();
                break;}
                    case 'B' : {    if (!rus) B();
                        else I();
                break;} 
                    case 'C' : {    if (!rus) C();
                        else S();
                break;} 
                    case 'D' : {    if (!rus) D();
                        else W();
                break;} 
                    case 'E' : {    if (!rus) E();
                        else U();
                break;} 
                    case 'F' : {    if (!rus) F();
                          else A();
                break;} 
                    case 'G' : {    if (!rus) G();
                        else P();
                break;} 
                    case 'H' : {    if (!rus) H();
                        else R();
                break;} 
                    // sha, cha, ya, yu and ee have no Latin counterpart. They are reached only
                    // with rus set ('I', 'X', 'Z', '.', and the apostrophe), and they always show
                    // their Cyrillic letter.
                    case 'I' : {    if (!rus) I();
                        else sha();
                break;} 
                    case 'J' : {    if (!rus) J();
                        else O();
                break;} 
                    case 'K' : {    if (!rus) K();
                        else L();
                break;} 
                    case 'L' : {    if (!rus) L();
                        else D();
                break;} 
                    case 'M' : {    if (!rus) M();
                        else X();
                break;} 
                    case 'N' : {    if (!rus) N();
                        else T();
                break;} 
                    case 'O' : {    if (!rus) O();
                        else Q();
                break;} 
                    case 'P' : {    if (!rus) P();
                        else Z();
                break;} 
                    case 'Q' : {    if (!rus) Q();
                        else J();
                break;} 
                    case 'R' : {    if (!rus) R();
                        else K();
                break;} 
                    case 'S' : {    if (!rus) S();
                        else Y();
                break;} 
                    // Under rus this key calls E(), a single dot, which always shows the Latin
                    // "E".
                    case 'T' : {    if (!rus) T();
                        else E();
                break;} 
                    case 'U' : {    if (!rus) U();
                        else G();
                break;} 
                    case 'V' : {    if (!rus) V();
                        else M();
                break;} 
                    case 'W' : {    if (!rus) W();
                        else C();
                break;} 
                    case 'X' : {    if (!rus) X();
                        else cha();
                break;} 
                    case 'Y' : {    if (!rus) Y();
                        else N();
                break;} 
                    case 'Z' : {    if (!rus) Z();
                        else ya();
                break;}
                #endregion

                #region символы пунктуации
                // Under rus the comma key sends B(), dash dot dot dot, shown as "Б".
                case  ',': { if (!rus) COMMA();
                       else B();
                break; } 

                // Tab sends the full-stop pattern in Latin mode and the comma pattern under rus.
                case  '\t': { if (!rus) DECIMAL();
                        else COMMA();
                break; } 

                // Under rus the full-stop key sends yu(), shown as "Ю".
                case  '.': { if (!rus) DECIMAL();
                       else yu();
                break; } 

                // In Latin mode, unshifted gives the slash pattern and shifted gives the question
                // mark. Under rus, unshifted gives the full-stop pattern and shifted gives the
                // comma pattern.
                case  '?': { if (!rus) {if (shift) QUESTION(); else SLASH();}
                       else { if (shift) COMMA(); else DECIMAL(); } 
                break; } 

                // '[', ']', ';', '~' and the apostrophe produce signals only with rus set; in
                // Latin mode they leave CW_code empty. ']' sends X(), shown as "Ь", and '~' sends
                // E(), shown as the Latin "E".
                case  '[': { if (rus) H();
                    break; } 

                case  ']': { if (rus) X();
                    break; } 

                case  ';': { if (rus) V();
                    break; } 

                case  '~': { if (rus) E();
                    break; } 

                case  '\'': { if (rus) ee();
                    break; } 

                // '/', '=' and space ignore both rus and shift.
                case  '/': SLASH();
                break; 

                case  '=': EQUALS();
                break; 

                // A space adds no sound, only one silence of spase_pause ticks, which follows the
                // previous character's closing l_pause. With l_pause 3 and spase_pause 7, the
                // silence between words is 3 + 7 = 10 ticks.
                case  ' ': SPACE();
                break; 

                    #region запрещенные и нереализованные 
                
                    // These control characters and marks only break, so they behave like any
                    // character with no case. '@' typed directly produces nothing, while '2' with
                    // shift produces the '@' pattern.
                    case  '\n':break; 
                    case  '\v':break; 
                    case  '\f':break; 
                    case  '\r':break; 
                    case  '\x000E':break; 
                    case  '\x000F':break; 
                    case  '\x0010':break; 
                    case  '\x0011':break; 
                    case  '\x0012':break; 
                    case  '\x0013':break; 
                    case  '\x0014':break; 
                    case  '\x0015':break; 
                    case  '\x0016':break; 
                    case  '\x0017':break; 
                    case  '\x0018':break; 
                    case  '\x0019':break; 
                    case  '\x001A':break; 
                    case  '\x001B':break; 
                    case  '\x001C':break; 
                    case  '\x001D':break; 
                    case  '\x001E':break; 
                    case  '\x001F':break; 
                    case  '!':break; 
                    case  '\"':break; 
                    case  '#':break; 
                    case  '$':break; 
                    case  '%':break; 
                    case  '&':break; 
                    case  '(':break; 
                    case  ')':break; 
                    case  '*':break; 
                    case  '+':break; 
                    case  '-':break; 
                    case  ':':break; 
                    case  '<':break; 
                    case  '>':break; 
                    case  '@':break; 
                    case  '\\':break; 

                    #endregion
                #endregion
            }
        }

        /// <summary>
        /// Each pattern routine only appends, so it relies on Set_bukva having cleared CW_code
        /// first. Every letter, digit and punctuation pattern ends on a silence of l_pause, giving
        /// an even number of signals. 'A' with dush 3 and l_pause 3 gives 1 + 1 + 3 + 3 = 8 ticks.
        /// </summary>
        void A()
        {  CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1)); 
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = "A";
        }

        void B()
        {  CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            // Under rus this shows "Б" and is then reached only from the comma key, since the 'B'
            // key calls I().
            if (rus) visibleLetter = "Б"; 
            else visibleLetter = "B";
        }

        void C()
        {  CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Ц"; 
            else visibleLetter = "C";
        }

        void D()
        {  CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Д"; 
            else visibleLetter = "D";
        }

        /// <summary>
        /// Sets "E" without checking rus, so the keys routed here under rus ('T' and '~') also show
        /// the Latin "E".
        /// </summary>
        void E()
        {  CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = "E";
        }

        void F()
        {  CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Ф"; 
            else visibleLetter = "F";
        }

        void G ()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Г"; 
            else visibleLetter = "G";
        }

        void H()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Х"; 
            else visibleLetter = "H";
        }

        void I()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "И"; 
            else visibleLetter = " I ";
        }
    
        void J()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Й"; 
            else visibleLetter = "J";
        }
    
        void K()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "К"; 
            else visibleLetter = "K";
        }
    
        void L()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Л"; 
            else visibleLetter = "L";
        }
    
        void M()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "М"; 
            else visibleLetter = "M";
        }
    
        void N()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Н"; 
            else visibleLetter = "N";
        }
    
        void O()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "О"; 
            else visibleLetter = "O";
        }
    
        void P()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "П"; 
            else visibleLetter = "P";
        }
    
        void Q()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if(rus) visibleLetter = "Щ"; 
            else visibleLetter = "Q";
        }
    
        void R()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Р"; 
            else visibleLetter = "R";
        }
    
        void S()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "С"; 
            else visibleLetter = "S";
        }
    
        void T()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Т";
            else visibleLetter = "T";
        }
    
        void U()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "У"; 
            else visibleLetter = "U";
        }
    
        void V()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Ж"; 
            else visibleLetter = "V";
        }
    
        void W()
        {     CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "В"; 
            else visibleLetter = "W";
        }
    
        /// <summary>
        /// Serves the Latin 'X' and, under rus, both the 'M' and ']' keys; in both Russian cases it
        /// shows "Ь".
        /// </summary>
        void X()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Ь"; 
            else visibleLetter = "X";
        }
    
        void Y()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "Ы"; 
            else visibleLetter = "Y";
        }
    
        void Z()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            if (rus) visibleLetter = "З"; 
            else visibleLetter = "Z";
        }

        //--------   Пунктуация
 
        void COMMA()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            // Punctuation text is padded with a space on each side, except the question mark.
            visibleLetter = " , ";
        }
    
        /// <summary>
        /// Reached from '.' and tab in Latin mode, and from unshifted '?' under rus.
        /// </summary>
        void DECIMAL()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = " . ";
        }
    
        /// <summary>
        /// Reached from shifted '7' in either mode and from shifted '?' in Latin mode.
        /// </summary>
        void QUESTION()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = "?";
        }

        /// <summary>
        /// Reached from '/' in either mode and from unshifted '?' in Latin mode.
        /// </summary>
        void SLASH()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = " / ";
        }
    
        /// <summary>
        /// Unlike the other routines it adds one signal and no sound, so CW_code.Count is 1 for a
        /// space and its shown text is three spaces.
        /// </summary>
        void SPACE()
        {   CW_code.Add(new Signal (false, spase_pause));
            visibleLetter = "   ";
        }

        /// <summary>
        /// Dash dot dot dot dash, the same in both modes and with or without shift.
        /// </summary>
        void EQUALS()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = " = ";
        }

        //------ Русские буквы
    
        void sha()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
 	        // Four dashes, longer than O()'s three, reached only from the 'I' key under rus.
 	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
	        CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = "Ш";
        }
    
        /// <summary>
        /// Differs from sha() only in ending on a dot instead of a dash; reached only from the 'X'
        /// key under rus.
        /// </summary>
        void cha()
        {   CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = "Ч";
        }
    
        /// <summary>
        /// Dot dash dot dash; reached only from the 'Z' key under rus.
        /// </summary>
        void ya()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, 1));   CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = "Я";
        }
    
        /// <summary>
        /// Dot dot dash dash; reached only from the full-stop key under rus.
        /// </summary>
        void yu()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = "Ю";
        }
    
        /// <summary>
        /// Five elements with a single dash in the middle; reached only from the apostrophe key
        /// under rus.
        /// </summary>
        void ee()
        {   CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, dush)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, 1));
            CW_code.Add(new Signal (true, 1)); CW_code.Add(new Signal(false, l_pause));
            visibleLetter = "Э";
        }

    }
}
