/*
 * Tests the ListCus sort, which orders items by a field named as a string, and the enum reflection
 * helper from the same library. Keys builds a list of musicalPart items that hold only a SortKey.
 * KeysOf reads those keys back in list order so a sort result can be compared as an array.
 */
using PelvaRex.Dao;
using VsqxToMidiLib;
using Xunit;

namespace VPR2VSQX4.Tests
{
    /// <summary>The sort that orders MIDI events by their SortKey field before they are written.</summary>
    public class ListCusTests
    {
        static ListCus<mCommonMIDI.musicalPart> Keys(params long[] keys)
        {
            var list = new ListCus<mCommonMIDI.musicalPart>();
            foreach (long k in keys)
                list.Add(new mCommonMIDI.musicalPart { SortKey = k });
            return list;
        }

        static long[] KeysOf(ListCus<mCommonMIDI.musicalPart> list)
        {
            return list.ConvertAll(p => p.SortKey).ToArray();
        }

        [Fact]
        public void SortCus_SortsByTheNamedFieldAscendingAndDescending()
        {
            var list = Keys(2400001, 1920011, 2640000);

            // IsError staying false shows the named field was found and the sort ran.
            list.SortCus("SortKey", eSortType.ASC);
            Assert.False(list.IsError);
            Assert.Equal(new long[] { 1920011, 2400001, 2640000 }, KeysOf(list));

            // Sorting the already ascending list again with DESC checks that the direction is
            // taken from the argument, giving the reverse order.
            list.SortCus("SortKey", eSortType.DESC);
            Assert.Equal(new long[] { 2640000, 2400001, 1920011 }, KeysOf(list));
        }

        [Fact]
        public void SortCus_WithAnEmptyKey_SetsIsErrorAndLeavesTheOrder()
        {
            var list = Keys(3, 1, 2);

            // An empty key names no field. SortCus reports this through IsError instead of
            // throwing, and the list keeps 3, 1, 2.
            list.SortCus("", eSortType.ASC);

            Assert.True(list.IsError);
            Assert.Equal(new long[] { 3, 1, 2 }, KeysOf(list));
        }
    }

    /// <summary>The enum reflection helper of the same library.</summary>
    public class EnumMemberInfoTests
    {
        [Fact]
        public void GetEnumFieldNameStrings_ListsOnlyTheMembers()
        {
            // Reflection on an enum type also finds its instance field value__. Only ASC and DESC
            // are expected in the list.
            Assert.Equal(new[] { "ASC", "DESC" }, new PelvaRex.Info.EnumMemberInfo().GetEnumFieldNameStrings<eSortType>().ToArray());
        }
    }
}
