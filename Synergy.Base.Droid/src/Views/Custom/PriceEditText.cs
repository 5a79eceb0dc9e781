/*
 * Turns an EditText into a price field that reads the digits typed and shows them as a two-decimal
 * amount, like a cash register. Every constructor runs the same setup, which sets a numeric input
 * type and subscribes to TextChanged. On each change the text is reformatted and the caret is
 * moved to the end.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Widget;

namespace Synergy.Base.Droid.Views.Custom
{
    public class PriceEditText : EditText
    {
        // Constructors
        public PriceEditText(Context context) : base(context)
        {
            // The same setup runs in every constructor, including the JNI one, so the behaviour
            // holds however the view is created.
            InitializeEditText();
        }

        public PriceEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitializeEditText();
        }

        public PriceEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            InitializeEditText();
        }

        public PriceEditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            InitializeEditText();
        }

        protected PriceEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            InitializeEditText();
        }

        /// <summary>
        /// Subscribes through a += hookup, so each instance gets one handler for its whole
        /// lifetime.
        /// </summary>
        private void InitializeEditText()
        {
            // Setting InputType - https://developer.android.com/reference/android/text/InputType
            InputType = InputTypes.ClassNumber;

            // Handling TextChanged event
            TextChanged += HandleTextChanged;
        }

        /// <summary>
        /// Writing Text raises TextChanged again; the second pass formats an already-formatted
        /// string to itself, so the inequality check ends the recursion.
        /// </summary>
        private void HandleTextChanged(object sender, TextChangedEventArgs e)
        {
            // Handling Text Changed Event - Price numbers only
            var editTextStr = ConvertStringToPriceString(Text);

            // Set edit text value only if nessesary and put caret to the end
            if (editTextStr != Text)
            {
                Text = editTextStr;
                // Puts the caret after the last character so the next digit is appended.
                SetSelection(editTextStr.Length);
            }
        }

        /// <summary>
        /// Convert string to two decimal place price string
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private string ConvertStringToPriceString(string input)
        {
            decimal? twoDpPriceValue = null;
            if (!string.IsNullOrEmpty(input))
            {
                // Keeps digits only and treats them as cents: typing 1, 2, 3 gives 0.01, 0.12,
                // 1.23, and backspace on 1.23 leaves 1.2, which is read as 12 and becomes 0.12.
                if (decimal.TryParse(new string(input.Where(c => char.IsNumber(c)).ToArray()), out var priceValue))
                    twoDpPriceValue = priceValue / 100m;
            }
            // Text with no digits, or too many digits to fit a decimal, fails the parse and clears
            // the field; the separator follows the current culture.
            return twoDpPriceValue != null ? twoDpPriceValue.Value.ToString("0.00") : string.Empty;
        }
    }
}
