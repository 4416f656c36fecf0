/*
 * Checks the shared helpers in HelperFunctions and HelperDBAccess by calling them directly. It
 * covers the selling-amount and rounding arithmetic, a fixed digit string, the empty answers of
 * the database helpers, and the key filters for numeric text boxes. All key-filter checks go
 * through Refused, which feeds one key press to a handler with a MetroTextBox holding given text
 * as sender, and reports whether the handler marked the key handled.
 */
using System.Windows.Forms;
using MetroFramework.Controls;
using Xunit;

namespace JaltaTec.Tests
{
    public class HelperFunctionsTests
    {
        [Fact]
        public void SellingAmountTakesTheDiscountOffEachUnit()
        {
            decimal discount;
            // With quantity 3, price 100 and 10, the expected total is 270 and the out value is
            // 10. With 0 instead, the total stays 3 × 100 = 300 and the out value is 0.
            Assert.Equal(270M, HelperFunctions.CalculateSellingAmount(3M, 100M, 10M, out discount));
            Assert.Equal(10M, discount);
            Assert.Equal(300M, HelperFunctions.CalculateSellingAmount(3M, 100M, 0M, out discount));
            Assert.Equal(0M, discount);
        }

        [Theory]
        [InlineData("10.49", 10L)]
        [InlineData("10.50", 11L)]
        [InlineData("10.05", 10L)]
        public void RoundMoneyGoesUpFromHalfARupee(string amount, long expected)
        {
            // Parsing with the invariant culture keeps the dot as the decimal separator on any
            // machine locale. 10.49 and 10.05 round down to 10; 10.50 rounds up to 11.
            Assert.Equal(expected, HelperFunctions.RoundMoney(decimal.Parse(amount, System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void NumberListsTheEvenNumbersToTwentyThenTheOdd()
        {
            // The expected string is the even numbers 0 to 20 written one after another, then the
            // odd numbers 1 to 19, with no separators.
            Assert.Equal("02468101214161820135791113151719", HelperFunctions.GetNumber());
        }

        [Fact]
        public void DatabaseHelpersGiveAnEmptyAnswerForANullOrAFailedQuery()
        {
            // No ProductId is below zero, so Max yields SQL NULL, and the expected 0 shows the
            // helper maps that to zero. The second query names a table that is not there; the
            // expected empty table shows the failure comes back as zero rows and not as an
            // exception.
            Assert.Equal(0L, HelperDBAccess.GetDBValueINT64("Select Max(ProductId) from Product Where ProductId < 0"));
            Assert.Equal(0, HelperDBAccess.GetDataTableForDropDown("Select AccountId, Name from NoSuchTable", "Account").Rows.Count);
        }

        static bool Refused(KeyPressEventHandler check, string text, char key)
        {
            // The box is only the sender, so its Text is what the handler sees as already typed. A
            // WinForms key handler refuses a key by setting Handled, which is what this returns.
            var box = new MetroTextBox { Text = text };
            var e = new KeyPressEventArgs(key);
            check(box, e);
            return e.Handled;
        }

        [Fact]
        public void NumericKeysTakeDigitsAndOneDecimalPoint()
        {
            // Backspace must pass so the user can still delete. A second decimal point is refused
            // once the text already holds one.
            KeyPressEventHandler check = HelperFunctions.CheckNumericKeyMetroTextBox;
            Assert.False(Refused(check, "12", '5'));
            Assert.False(Refused(check, "12", '\b'));
            Assert.True(Refused(check, "12", 'a'));
            Assert.True(Refused(check, "12", '-'));
            Assert.True(Refused(check, "1.2", '.'));
        }

        [Fact]
        public void QuantityKeysTakeOneMinusSignOnlyWhereNegativesAreAllowed()
        {
            // The plain quantity filter accepts a minus sign while the text has none and refuses a
            // second one. The ONLYPOSITIVE variant refuses a minus sign outright. Both refuse a
            // second decimal point, as the texts 2.5 and 2. show.
            KeyPressEventHandler quantity = HelperFunctions.CheckNumericQuantityKeyMetroTextBox;
            KeyPressEventHandler positive = HelperFunctions.CheckNumericQuantityKeyMetroTextBoxONLYPOSITIVE;
            Assert.False(Refused(quantity, "2", '-'));
            Assert.True(Refused(quantity, "-2", '-'));
            Assert.True(Refused(quantity, "2.5", '.'));
            Assert.True(Refused(quantity, "2", 'x'));
            Assert.True(Refused(positive, "2", '-'));
            Assert.False(Refused(positive, "2", '.'));
            Assert.True(Refused(positive, "2.", '.'));
        }
    }
}
