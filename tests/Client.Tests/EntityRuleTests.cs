/*
 * Checks entity rules with no back end. Invalid setter values throw and leave the old value, and
 * key properties take only a first value. Data-member changes set HasChanges, and creating a
 * WebContext makes it WebContext.Current.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Infragistics.Soa.Dashboard;
using Infragistics.Soa.Endpoint.models;
using Xunit;

namespace Client.Tests
{
    public class EntityRuleTests
    {
        [Fact]
        public void InvalidValuesThrowAndKeepTheOldValue()
        {
            var param = new QueryParam { p_id = "rs", title = "Polls" };

            Assert.Throws<ValidationException>(() => param.title = null);
            Assert.Throws<ValidationException>(() => param.long_description = new string('x', 257));
            Assert.Equal("Polls", param.title);
            Assert.Null(param.long_description);

            var fresh = new QueryParam();
            // A three-character p_id is rejected even on a fresh entity whose key is still unset,
            // and the key stays null.
            Assert.Throws<ValidationException>(() => fresh.p_id = "abc");
            Assert.Null(fresh.p_id);
        }

        [Fact]
        public void KeysTakeAnInitialValueOnly()
        {
            var param = new QueryParam { p_id = "n" };
            var point = new ChartPoint { PrimaryKey = 3 };

            // A key set once in the initializer can't be changed afterwards, and the first value
            // remains.
            Assert.Throws<InvalidOperationException>(() => param.p_id = "rs");
            Assert.Throws<InvalidOperationException>(() => point.PrimaryKey = 4);
            Assert.Equal("n", param.p_id);
            Assert.Equal(3, point.PrimaryKey);
        }

        [Fact]
        public void DataMemberChangesMarkTheEntityModified()
        {
            var aggregate = new CounterAggregate { PrimaryKey = 1, DistinctName = "poll1" };
            // Values set in the object initializer don't count as changes; only the later HitCount
            // assignment does.
            Assert.False(aggregate.HasChanges);

            aggregate.HitCount = 4;
            Assert.True(aggregate.HasChanges);
        }

        [Fact]
        public void CurrentIsTheWebContextCreated()
        {
            var context = new WebContext();

            Assert.Same(context, WebContext.Current);
        }
    }
}
