/*
 * Tests EditableObject through a small Item subclass whose setters route every assignment through
 * CheckPropertyChanged. One test checks that CancelEdit returns the values held at BeginEdit and
 * that EndEdit commits them. The other checks that PropertyChanged and IsChanged respond only to a
 * value that differs, and that NotifyCancelEdit makes a cancel raise PropertyChanged for the
 * restored properties.
 */
using System.Collections.Generic;
using DesignPatterns;
using Xunit;

namespace Tests
{
    public class DesignPatternsTests
    {
        class Item : EditableObject
        {
            string name;
            int count;
            /// <summary>
            /// The property name given to CheckPropertyChanged is the name reported in
            /// PropertyChanged, so it has to match the property.
            /// </summary>
            public string Name { get { return name; } set { CheckPropertyChanged("Name", ref name, ref value); } }
            public int Count { get { return count; } set { CheckPropertyChanged("Count", ref count, ref value); } }
            /// <summary>
            /// Without this flag, the last test shows nothing about CancelEdit raising
            /// PropertyChanged; with it set, restoring Count reports "Count".
            /// </summary>
            public void NotifyOnCancel() { NotifyCancelEdit = true; }
        }

        [Fact]
        public void CancelEditRestoresTheValuesOfBeginEdit()
        {
            var item = new Item { Name = "flour", Count = 3 };
            item.BeginEdit();
            item.Name = "sugar";
            item.Count = 7;
            item.CancelEdit();
            Assert.Equal("flour", item.Name);
            Assert.Equal(3, item.Count);

            item.BeginEdit();
            item.Name = "salt";
            item.EndEdit();
            // EndEdit commits the edit, so the CancelEdit that follows has no snapshot to return
            // to and "salt" stays.
            item.CancelEdit();
            Assert.Equal("salt", item.Name);
        }

        [Fact]
        public void PropertyChangedIsRaisedOnlyForARealChange()
        {
            var item = new Item { Name = "flour" };
            // ResetState clears IsChanged after the initial assignment, so the later IsChanged
            // asserts see only the test's own assignments.
            item.ResetState();
            var changed = new List<string>();
            item.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            item.Name = "flour";
            Assert.Empty(changed);
            Assert.False(item.IsChanged);

            item.Name = "sugar";
            Assert.Equal(new[] { "Name" }, changed);
            Assert.True(item.IsChanged);

            item.NotifyOnCancel();
            item.BeginEdit();
            item.Count = 5;
            changed.Clear();
            item.CancelEdit();
            Assert.Contains("Count", changed);
        }
    }
}
