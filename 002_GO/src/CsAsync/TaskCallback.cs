/*
 * Handed to each step of a Waterfall: the step calls DoCallback once it is done, with null or with
 * the exception that stops the chain. Calls after the first are ignored.
 */
using System;

namespace CsAsync
{
    public class TaskCallback
    {
        private Action<Exception> next;

        public TaskCallback(Action<Exception> next)
        {
            this.next = next;
        }

        public void DoCallback(Exception e)
        {
            if (next == null)
            {
                return;
            }
            Action<Exception> call = next;
            next = null;
            call(e);
        }
    }
}
