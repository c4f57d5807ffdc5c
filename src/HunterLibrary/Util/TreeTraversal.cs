/*
 * Walks a CustomizeAppNode tree depth first in post-order. Under each column it calls the task
 * action on every SpiderTaskNode before calling the column action on that column node.
 */
using System;

namespace HunterLibrary.Util
{
    public class TreeTraversal
    {

        /// <summary>
        /// The root itself gets no callback, and its importDataColumnNodes list must be non-null.
        /// Columns without a linked task trigger only the column action, because their
        /// childSpiderTask is empty.
        /// </summary>
        public void Traverse(CustomizeAppNode root, Action<ImportDataColumnNode> columnNodeAction, Action<SpiderTaskNode> taskNodeAction)
        {
            foreach (var child in root.importDataColumnNodes)
            {
                this.Traverse(child, columnNodeAction, taskNodeAction);
            }
        }
        private void Traverse(ImportDataColumnNode columnNode, Action<ImportDataColumnNode> columnNodeAction, Action<SpiderTaskNode> taskNodeAction)
        {
            foreach (var child in columnNode.childSpiderTask)
            {
                this.Traverse(child, taskNodeAction);
            }

            // Either action may be null, in which case nodes of that kind are still walked but not
            // reported.
            if (columnNodeAction != null)
            {
                columnNodeAction(columnNode);
            }
        }
        /// <summary>
        /// Children are handled before their parent, so for a node X with child Y and grandchild Z,
        /// the action receives Z, then Y, then X.
        /// </summary>
        private void Traverse(SpiderTaskNode taskNode, Action<SpiderTaskNode> taskNodeAction)
        {
            foreach (var child in taskNode.childSpiderTask)
            {
                this.Traverse(child, taskNodeAction);
            }

            if (taskNodeAction != null)
            {
                taskNodeAction(taskNode);
            }
        }
    }


}
