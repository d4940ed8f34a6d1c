/*
 * Checks that SettleOfOrder and UserModuleConfig raise PropertyChanged once for each change of
 * value by recording every event's property name in a list. Assigning an equal value again must
 * add nothing to that list.
 */
using System.Collections.Generic;
using Selvania.Model;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        [Fact]
        public void SettleOfOrder_RaisesOncePerRealChange()
        {
            var order = new SettleOfOrder();
            var names = new List<string>();
            order.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            order.TableName = "A1";
            order.NumberOfPeople = 4;
            // The value equals the current one, so the test expects no third name in the list.
            order.NumberOfPeople = 4;

            Assert.Equal(new[] { "TableName", "NumberOfPeople" }, names);
            Assert.Equal(4, order.NumberOfPeople);
        }

        [Fact]
        public void UserModuleConfig_ExtensionSetRaisesPropertyName()
        {
            var config = new UserModuleConfig();
            var names = new List<string>();
            config.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            config.ValueString = "30";
            // This repeats the stored value, so only the first assignment should be reported.
            config.ValueString = "30";

            Assert.Equal(new[] { "ValueString" }, names);
            Assert.Equal("30", config.ValueString);
        }
    }
}
