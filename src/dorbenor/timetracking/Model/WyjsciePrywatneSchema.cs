/*
 * Lets code attach handlers to the static delegate fields of WyjsciePrywatneSchema for
 * WyjsciePrywatneRow: after-edit for OkresRoliczeniowy, before- and after-edit for both
 * BylaDodatkowaAkceptacja fields, the load, add, edit, delete and repack events, and the
 * access-right and read-only checks. Each Add method merges the new handler into the current field
 * with Delegate.Combine, so handlers pile up instead of replacing one another. The fields are
 * static, so a handler added once is shared by every row of this type for the life of the process.
 */
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Tools;

namespace dorbenor.timetracking.Model
{
    public partial class TimeTrackingModule
    {
        public static partial class WyjsciePrywatneSchema
        {
            /// <summary>
            /// Delegate.Combine with a null field returns the handler alone; otherwise the new
            /// handler runs after those added earlier. Adding the same handler twice makes it run
            /// twice.
            /// </summary>
            public static void AddOkresRoliczeniowyAfterEdit(RowDelegate<WyjsciePrywatneRow> value)
            {
                OkresRoliczeniowyAfterEdit = (RowDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(OkresRoliczeniowyAfterEdit, value);
            }

            /// <summary>
            /// Before-edit delegates carry the bool being written, matching the ref-value hook that
            /// the Symbol setter uses on the other schema.
            /// </summary>
            public static void AddBylaDodatkowaAkceptacjaBeforeEdit(RowDelegate<WyjsciePrywatneRow, bool> value)
            {
                BylaDodatkowaAkceptacjaBeforeEdit = (RowDelegate<WyjsciePrywatneRow, bool>)System.Delegate.Combine(BylaDodatkowaAkceptacjaBeforeEdit, value);
            }

            public static void AddBylaDodatkowaAkceptacjaAfterEdit(RowDelegate<WyjsciePrywatneRow> value)
            {
                BylaDodatkowaAkceptacjaAfterEdit = (RowDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(BylaDodatkowaAkceptacjaAfterEdit, value);
            }

            public static void AddBylaDodatkowaAkceptacjaAnulowanieBeforeEdit(RowDelegate<WyjsciePrywatneRow, bool> value)
            {
                // The call is split over two lines but works like the other Add methods.
                BylaDodatkowaAkceptacjaAnulowanieBeforeEdit = (RowDelegate<WyjsciePrywatneRow, bool>)System
                    .Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieBeforeEdit, value);
            }

            public static void AddBylaDodatkowaAkceptacjaAnulowanieAfterEdit(RowDelegate<WyjsciePrywatneRow> value)
            {
                BylaDodatkowaAkceptacjaAnulowanieAfterEdit = (RowDelegate<WyjsciePrywatneRow>)System
                    .Delegate.Combine(BylaDodatkowaAkceptacjaAnulowanieAfterEdit, value);
            }
            /// <summary>
            /// Lifecycle hooks: each Add call chains one more handler onto the shared event
            /// delegate.
            /// </summary>
            public static void AddOnLoaded(RowDelegate<WyjsciePrywatneRow> value)
            {
                OnLoaded = (RowDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(OnLoaded, value);
            }

            public static void AddOnAdded(RowDelegate<WyjsciePrywatneRow> value)
            {
                OnAdded = (RowDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(OnAdded, value);
            }

            public static void AddOnEditing(RowDelegate<WyjsciePrywatneRow> value)
            {
                OnEditing = (RowDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(OnEditing, value);
            }

            public static void AddOnDeleting(RowDelegate<WyjsciePrywatneRow> value)
            {
                OnDeleting = (RowDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(OnDeleting, value);
            }

            public static void AddOnDeleted(RowDelegate<WyjsciePrywatneRow> value)
            {
                OnDeleted = (RowDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(OnDeleted, value);
            }

            public static void AddOnRepacked(RowDelegate<WyjsciePrywatneRow> value)
            {
                OnRepacked = (RowDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(OnRepacked, value);
            }

            /// <summary>
            /// Both access-right hooks share RowAccessRightsDelegate, one for the row itself and
            /// one for its parents.
            /// </summary>
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<WyjsciePrywatneRow> value)
            {
                OnCalcObjectRight = (RowAccessRightsDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(OnCalcObjectRight, value);
            }

            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<WyjsciePrywatneRow> value)
            {
                OnCalcParentsObjectRight = (RowAccessRightsDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
            }

            /// <summary>
            /// Read-only handlers are chained the same way, so every added handler is called in
            /// turn.
            /// </summary>
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<WyjsciePrywatneRow> value)
            {
                OnCalcReadOnly = (RowReadOnlyDelegate<WyjsciePrywatneRow>)System.Delegate.Combine(OnCalcReadOnly, value);
            }
        }
    }
}
