/*
 * Formats digits typed into a TMP input field as a bracketed three-digit group, a space, three
 * digits, a hyphen and four digits, and returns character 0 for any non-digit. Each accepted digit
 * is appended at the end of the text, with a bracket, space or hyphen added according to the
 * current length, and pos is set to the new length.
 */
using System;
using UnityEngine;


namespace TMPro
{
    /// <summary>
    /// Custom input field validator to test phone number formatting.
    /// </summary>
    [Serializable]
    public class TMP_PhoneNumberValidator : TMP_InputValidator
    {

        // Custom text input validation function.
        public override char Validate(ref string text, ref int pos, char ch)
        {
            Debug.Log("Trying to validate...");
            if (ch < '0' || ch > '9') // If char is not number, no input is allowed with this validator.
            {
                return (char)0;
            }

            // The loop walks cases 0 to len, but only the case equal to the current length changes
            // text; earlier cases just overwrite pos, so the last case run decides it. At 14
            // characters or more no case matches the length, text is left as it is, pos ends at
            // 14, and ch is still returned.
            int len = text.Length;
            for (int i = 0; i < len + 1; i += 1){
                switch (i){
                    case 0:
                        if(i == len){
                            // Typing 1 through 0 into an empty field passes lengths 0, 3 and 8,
                            // which add "(", ") " and "-", and ends at "(123) 456-7890" with pos
                            // 14.
                            text = "(" + ch;
                        }
                        pos = 2;
                        break;
                    case 1:
                        if(i == len){
                            text = text + ch;
                        }
                        pos = 2;
                        break;
                    case 2:
                        if(i == len){
                            text = text + ch;
                        }
                        pos = 3;
                        break;
                    case 3:
                        if(i == len){
                            text = text + ch + ") ";
                        }
                        pos = 6;
                        break;
                    // Cases 4, 5 and 9 only come up when text has been shortened to that length;
                    // for example "(123" becomes "(123) 4".
                    case 4:
                        if(i == len){
                            text = text + ") " + ch;
                        }
                        pos = 7;
                        break;
                    case 5:
                        if(i == len){
                            text = text + " " + ch;
                        }
                        pos = 7;
                        break;
                    case 6:
                        if(i == len){
                            text = text + ch;
                        }
                        pos = 7;
                        break;
                    case 7:
                        if(i == len){
                            text = text + ch;
                        }
                        pos = 8;
                        break;
                    case 8:
                        if(i == len){
                            text = text + ch + "-";
                        }
                        pos = 10;
                        break;
                    case 9:
                        if(i == len){
                            text = text + "-" + ch;
                        }
                        pos = 11;
                        break;
                    case 10:
                        if(i == len){
                            text = text + ch;
                        }
                        pos = 11;
                        break;
                    case 11:
                        if(i == len){
                            text = text + ch;
                        }
                        pos = 12;
                        break;
                    case 12:
                        if(i == len){
                            text = text + ch;
                        }
                        pos = 13;
                        break;
                    case 13:
                        if(i == len){
                            text = text + ch;
                        }
                        pos = 14;
                        break;
                }
            }

            return ch;
        }


    }
}
