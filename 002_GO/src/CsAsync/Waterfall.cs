/*
 * Runs asynchronous steps in order: each step starts when the one before has called back. The
 * finish callback gets the first exception a step reports, which ends the chain, or null after the
 * last step.
 */
using System;
using System.Collections.Generic;

namespace CsAsync
{
    public class Waterfall
    {
        private List<Action<TaskCallback>> tasks = new List<Action<TaskCallback>>();

        public void AddTask(Action<TaskCallback> task)
        {
            tasks.Add(task);
        }

        public void Start(Action<Exception> finish)
        {
            Run(0, finish);
        }

        private void Run(int index, Action<Exception> finish)
        {
            if (index >= tasks.Count)
            {
                if (finish != null)
                {
                    finish(null);
                }
                return;
            }
            tasks[index](new TaskCallback(e =>
            {
                if (e == null)
                {
                    Run(index + 1, finish);
                }
                else if (finish != null)
                {
                    finish(e);
                }
            }));
        }
    }
}
