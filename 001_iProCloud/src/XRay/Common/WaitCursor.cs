/*
 * Shows the wait cursor for the lifetime of a using block, then puts back the cursor that was
 * current when it was created.
 */
using System;
using System.Windows.Forms;

namespace iProCloud.XRay.Common
{
    public sealed class WaitCursor : IDisposable
    {
        private Cursor _cursor;

        public WaitCursor()
        {
            _cursor = Cursor.Current;

            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~WaitCursor()
        {
            Dispose(false);
        }

        /// <summary>
        /// Restores only on an explicit Dispose, and only once; the finalizer path changes nothing.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_cursor != null)
                {
                    Cursor.Current = _cursor;
                    _cursor = null;
                }
            }
        }
    }
}
