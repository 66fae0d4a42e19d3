/*
 * Holds the listeners of one event and notifies them when its owner fires it. Listeners register
 * either strongly, which keeps them alive, or weakly through a WeakReference, which lets them be
 * collected. Dead weak entries are pruned on each weak add, weak remove, weak snapshot and fire.
 * The constructor returns the instance itself as FireEventIfc through the out parameter. FireEvent
 * is implemented explicitly, so it can only be called through an interface-typed reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using Welvirel.Base.Diagnostics.Interfaces;

namespace Welvirel.Base.Util
{
    [ComVisible(false)]
    public sealed class EventSubject<T> : FireEventIfc<T>
    {
        private LinkedList<EventListenerIfc<T>> m_strongEventListeners;
        private LinkedList<WeakReference> m_weakEventListeners;

        public ReadOnlyCollection<EventListenerIfc<T>> WeakEvents
        {
            get { return GetCopyOfWeakEventList().AsReadOnly(); }
        }

        public ReadOnlyCollection<EventListenerIfc<T>> StrongEvents
        {
            get { return GetCopyOfStrongEventList().AsReadOnly(); }
        }
        public Object Owner { get; private set; }

        public EventSubject(Object owner, out FireEventIfc<T> value)
        {
            Check.ArgumentNotNull(owner, "owner");
            Owner = owner;
            m_strongEventListeners = new LinkedList<EventListenerIfc<T>>();
            m_weakEventListeners = new LinkedList<WeakReference>();
            value = this;
        }

        /// <summary>
        /// Duplicates are detected by reference equality against live targets. A repeat
        /// registration logs a warning and leaves the list unchanged.
        /// </summary>
        public void AddWeakEventListener(EventListenerIfc<T> listener)
        {
            CleanupWeakEvents();
            foreach (WeakReference reference in m_weakEventListeners)
            {
                if (reference.Target as EventListenerIfc<T> == listener)
                {
                    Dictionary<String, Object> dictionary = new Dictionary<String, Object>();
                    dictionary.Add("EventSubject", GetType().FullName);
                    dictionary.Add("EventListener", listener.GetType().FullName);
                    Logger.WriteWarning("AddWeakEventListener: Listener is already registered", dictionary);
                    return;
                }
            }
            m_weakEventListeners.AddLast(new WeakReference(listener));
        }

        /// <summary>
        /// Removing a listener that was never added does nothing. The loop breaks immediately after
        /// Remove, before the enumerator can see the modified list.
        /// </summary>
        public void RemoveWeakEventListener(EventListenerIfc<T> listener)
        {
            CleanupWeakEvents();
            foreach (WeakReference reference in m_weakEventListeners)
            {
                if (reference.Target as EventListenerIfc<T> == listener)
                {
                    m_weakEventListeners.Remove(reference);
                    break;
                }
            }
        }

        /// <summary>
        /// Each list is checked only against itself, so a listener added both strongly and weakly
        /// is notified twice per FireEvent.
        /// </summary>
        public void AddStrongEventListener(EventListenerIfc<T> listener)
        {
            foreach (EventListenerIfc<T> element in m_strongEventListeners)
            {
                if (element == listener)
                {
                    Dictionary<String, Object> dictionary = new Dictionary<String, Object>();
                    dictionary.Add("EventSubject", GetType().FullName);
                    dictionary.Add("EventListener", listener.GetType().FullName);
                    Logger.WriteWarning("AddStrongEventListener: Listener is already registered", dictionary);
                    return;
                }
            }
            m_strongEventListeners.AddLast(listener);
        }

        public void RemoveStrongEventListener(EventListenerIfc<T> listener)
        {
            foreach (EventListenerIfc<T> element in m_strongEventListeners)
            {
                if (element == listener)
                {
                    m_strongEventListeners.Remove(element);
                    break;
                }
            }
        }

        /// <summary>
        /// Saves the next node before unlinking the current one, because a removed node no longer
        /// links to its successor.
        /// </summary>
        private void CleanupWeakEvents()
        {
            LinkedListNode<WeakReference> node = m_weakEventListeners.First;
            while (node != null)
            {
                if (node.Value.IsAlive)
                {
                    node = node.Next;
                }
                else
                {
                    LinkedListNode<WeakReference> delete = node;
                    node = node.Next;
                    delete.List.Remove(delete);
                }
            }
        }

        private void FireEvents(List<EventListenerIfc<T>> handlers, T e)
        {
            foreach (EventListenerIfc<T> eventHandler in handlers)
            {
                // A weak target can be collected between pruning and taking the snapshot, leaving
                // a null entry that is skipped here.
                if (eventHandler != null)
                    eventHandler.OnReceiveEvent(this, e);
            }
        }

        private List<EventListenerIfc<T>> GetCopyOfWeakEventList()
        {
            CleanupWeakEvents();
            List<EventListenerIfc<T>> list = new List<EventListenerIfc<T>>(m_weakEventListeners.Count);
            foreach (WeakReference reference in m_weakEventListeners)
            {
                list.Add(reference.Target as EventListenerIfc<T>);
            }
            return list;
        }

        private List<EventListenerIfc<T>> GetCopyOfStrongEventList()
        {
            return new List<EventListenerIfc<T>>(m_strongEventListeners);
        }

        /// <summary>
        /// Both lists are snapshotted before any listener runs, so handlers can add or remove
        /// listeners without breaking the loop; such changes take effect from the next FireEvent.
        /// Strong listeners are notified before weak ones.
        /// </summary>
        void FireEventIfc<T>.FireEvent(T e)
        {
            List<EventListenerIfc<T>> copyOfStrongEvents = GetCopyOfStrongEventList();
            List<EventListenerIfc<T>> copyOfWeakEvents = GetCopyOfWeakEventList();
            FireEvents(copyOfStrongEvents, e);
            FireEvents(copyOfWeakEvents, e);
        }
    }
}
