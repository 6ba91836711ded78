/*
 * Keeps a back/forward history of page names as a list with a cursor on the current entry. The
 * list is capped at capacity entries by dropping the oldest.
 */
using System.Collections.Generic;

namespace Start_Shell_2011
{
    /// <summary>
    /// История переходов (назад/вперед): список страниц с курсором на текущей.
    /// </summary>
    class EventQueue
    {
        private List<string> events = new List<string>();
        private int capacity;
        private int cursor = -1;

        public EventQueue(int capacity)
        {
            this.capacity = capacity;
        }

        public bool IsFirst
        {
            get { return cursor <= 0; }
        }

        public bool IsLast
        {
            get { return cursor >= events.Count - 1; }
        }

        //Новый переход: все, что было впереди курсора, отбрасывается
        public void AddEvent(string page)
        {
            // Example: with history A,B,C and the cursor on B, adding D removes C and gives A,B,D
            // with the cursor on D.
            events.RemoveRange(cursor + 1, events.Count - cursor - 1);
            events.Add(page);
            // With capacity 3 and history A,B,C, adding D gives B,C,D.
            if (events.Count > capacity) events.RemoveAt(0);
            cursor = events.Count - 1;
        }

        public string EventBackward()
        {
            if (cursor > 0) cursor--;
            // Needs at least one AddEvent first: on an empty list cursor is -1 and the indexing
            // throws.
            return events[cursor];
        }

        public string EventForward()
        {
            if (cursor < events.Count - 1) cursor++;
            return events[cursor];
        }
    }
}
