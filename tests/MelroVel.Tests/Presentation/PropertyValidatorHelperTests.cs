/*
 * Checks the validation attributes and the math converters. The nested Form carries one or two
 * rules per property. GetErrorMessage collects the message of every broken rule, for the whole
 * object when given null or for one named property. Each attribute is also tested on its own
 * through ValidateProperty, which gives null on success and its message on failure.
 */
using System;
using System.Linq;
using Lorrezo.Windows.Presentation.Converters;
using Lorrezo.Windows.Presentation.Validators;
using Xunit;

namespace MelroVel.Tests.Presentation
{
    public class PropertyValidatorHelperTests
    {
        public class Form
        {
            [NotNullOrEmptyValidator("Name is required.")]
            [LengthValidator(1, 5, "Name is too long.")]
            public string Name { get; set; }

            [EmailFormatValidator("Bad email.")]
            public string Email { get; set; }

            [NumericComparison("Age must be over 17.", 17, ComparisonOperator.Greater)]
            [RangeComparison("Age must be 10 to 99.", 10, 99)]
            public int Age { get; set; }
        }

        /// <summary>
        /// Messages from several rules come back in no fixed order, so the tests compare them
        /// sorted.
        /// </summary>
        static string[] Sorted(string[] errors)
        {
            return errors.OrderBy(e => e).ToArray();
        }

        [Fact]
        public void ValidFormHasNoErrorsAndEachBrokenRuleAddsItsMessage()
        {
            var form = new Form { Name = "Ann", Email = "ann@shop.ch", Age = 30 };
            Assert.Empty(PropertyValidatorHelper.GetErrorMessage(form, null));

            form.Email = "ann@shop";
            // Asking for Name alone ignores the bad email.
            Assert.Equal(new[] { "Bad email." }, PropertyValidatorHelper.GetErrorMessage(form, null));
            Assert.Empty(PropertyValidatorHelper.GetErrorMessage(form, "Name"));

            // A blank name counts as empty yet passes the length rule with its one character. Age
            // 5 fails both age rules.
            form.Name = " ";
            form.Age = 5;
            Assert.Equal(new[] { "Age must be 10 to 99.", "Age must be over 17.", "Bad email.", "Name is required." },
                         Sorted(PropertyValidatorHelper.GetErrorMessage(form, null)));

            form.Name = null;
            // A null name breaks both name rules. Age 100 is over 17 but outside 10 to 99.
            form.Age = 100;
            Assert.Equal(new[] { "Name is required.", "Name is too long." }, Sorted(PropertyValidatorHelper.GetErrorMessage(form, "Name")));
            Assert.Equal(new[] { "Age must be 10 to 99." }, PropertyValidatorHelper.GetErrorMessage(form, "Age"));

            // Property names are matched case-sensitively, and a name that matches no property
            // throws.
            Assert.Throws<ArgumentException>(() => PropertyValidatorHelper.GetErrorMessage(form, "name"));
        }

        [Theory]
        [InlineData(ComparisonOperator.Equal, 5, true)]
        [InlineData(ComparisonOperator.Equal, 6, false)]
        [InlineData(ComparisonOperator.Greater, 5, false)]
        [InlineData(ComparisonOperator.GreaterOrEqual, 5, true)]
        [InlineData(ComparisonOperator.GreaterOrEqual, 4, false)]
        [InlineData(ComparisonOperator.Less, 5, false)]
        [InlineData(ComparisonOperator.Less, 4, true)]
        [InlineData(ComparisonOperator.LessOrEqual, 5, true)]
        [InlineData(ComparisonOperator.LessOrEqual, 6, false)]
        public void NumericComparisonAppliesItsOperatorToTheThreshold(ComparisonOperator comparison, int value, bool passes)
        {
            // Threshold 5: the table tries each operator below, at and above it.
            var rule = new NumericComparisonAttribute("err", 5, comparison);
            Assert.Equal(passes ? null : "err", rule.ValidateProperty(value));
        }

        [Fact]
        public void ComparisonsRefuseBadOperatorsAndBoundsOfAnotherType()
        {
            // A cast operator value the rule does not handle throws ArgumentException. A double
            // value against the int threshold also gives ArgumentException, while the range rule
            // fails with InvalidCastException.
            Assert.Throws<ArgumentException>(() => new NumericComparisonAttribute("err", 5, (ComparisonOperator)99).ValidateProperty(1));
            Assert.Throws<ArgumentException>(() => new NumericComparisonAttribute("err", 5, ComparisonOperator.Equal).ValidateProperty(1.0));
            Assert.Throws<InvalidCastException>(() => new RangeComparisonAttribute("err", 1, 9).ValidateProperty(1.0));
            // The upper bound 9 is inclusive.
            Assert.Null(new RangeComparisonAttribute("err", 1, 9).ValidateProperty(9));
        }

        [Fact]
        public void LengthCountsCollectionsAndRefusesWhatItCannotMeasure()
        {
            // Counts the elements of an array: 2 lies within 2 to 3 and 4 does not, while an int
            // has no length to count.
            var rule = new LengthValidatorAttribute(2, 3, "err");
            Assert.Null(rule.ValidateProperty(new[] { 1, 2 }));
            Assert.Equal("err", rule.ValidateProperty(new[] { 1, 2, 3, 4 }));
            Assert.Throws<ArgumentException>(() => rule.ValidateProperty(7));
        }

        [Theory]
        [InlineData("a.b@c.d", true)]
        [InlineData("a@b", false)]
        [InlineData(null, false)]
        public void EmailFormatWantsOneAtAndADottedDomain(string email, bool passes)
        {
            // Null fails with the message instead of throwing.
            Assert.Equal(passes ? null : "err", new EmailFormatValidatorAttribute("err").ValidateProperty(email));
        }

        [Fact]
        public void MathConverterTakesWholeNumbers()
        {
            // Whole numbers in give a whole number out: 10 - 3 = 7.
            Assert.Equal(7, new SubtractConverter().Convert(10, typeof(int), 3, null));
        }

        [Fact]
        public void MathConvertersGiveDecimalsToDecimalTargetsAndSources()
        {
            // A decimal source with the double parameter 2.5 gives a decimal, and ConvertBack
            // undoes each operation, as in 25 / 2.5 = 10.
            Assert.Equal(7.5m, new SubtractConverter().Convert(10m, typeof(decimal), 2.5, null));
            Assert.Equal(10m, new SubtractConverter().ConvertBack(7.5m, typeof(decimal), 2.5, null));
            Assert.Equal(12.5m, new AddConverter().Convert(10m, typeof(decimal), 2.5, null));
            Assert.Equal(10m, new AddConverter().ConvertBack(12.5m, typeof(decimal), 2.5, null));
            Assert.Equal(25m, new MultiplyConverter().Convert(10m, typeof(decimal), 2.5, null));
            Assert.Equal(10m, new MultiplyConverter().ConvertBack(25m, typeof(decimal), 2.5, null));
        }
    }
}
