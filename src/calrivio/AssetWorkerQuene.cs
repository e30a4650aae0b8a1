using System.Collections.Generic;

namespace calrivio
{
    /// <summary>
    /// The objects whose load is running, polled once a frame, highest priority first.
    /// </summary>
    public sealed class AssetWorkerQuene
    {
        public static readonly AssetWorkerQuene Me = new AssetWorkerQuene();

        private readonly List<RefCountUnityObject> m_Queue = new List<RefCountUnityObject>();

        public void Enqueue(RefCountUnityObject obj)
        {
            if (m_Queue.Contains(obj))
                return;
            int index = m_Queue.FindIndex(queued => queued.priority < obj.priority);
            m_Queue.Insert(index < 0 ? m_Queue.Count : index, obj);
        }

        public void Dequeue(RefCountUnityObject obj)
        {
            m_Queue.Remove(obj);
        }

        public void PriorityChanged(RefCountUnityObject obj)
        {
            if (m_Queue.Remove(obj))
                Enqueue(obj);
        }

        /// <summary>
        /// Called once a frame by the host: runs the queued objects and drops each that finished.
        /// </summary>
        public void Update()
        {
            foreach (RefCountUnityObject obj in m_Queue.ToArray())
            {
                if (m_Queue.Contains(obj) && obj.Run())
                    m_Queue.Remove(obj);
            }
        }
    }
}
