/*
 * Frees the list state's resources. On an explicit dispose it releases its own members, then the
 * base state, then the two readonly value holders. Each step sits in a finally, so a failure in
 * one step still runs the rest. A non-explicit call only forwards to the base.
 */
namespace VEERelative
{
    partial class EERelativeCBListState
    {
        #region IDisposable

        /// <summary>
        /// disposing implementation
        /// </summary>
        /// <param name="disposing"><b>true</b> explicit call from <see cref="VarCom10.DisposeMarkerBase.Dispose()"/></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeMembers();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            mEmployeeShort.Dispose();
                        }
                        finally
                        {
                            mEEJournalizedUntil.Dispose();
                        }
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #endregion
    }
}
