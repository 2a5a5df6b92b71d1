/*
 * Disables a Unity Behaviour when constructed and re-enables it on Dispose, so a using block can
 * switch a component off for its duration.
 */
using System;
using UnityEngine;

public class ComponentLocker : IDisposable
{
    bool disposed;
    Behaviour component;

    public ComponentLocker(Behaviour b)
    {
        component = b;
        if (component != null)
        {
            component.enabled = false;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!disposed)
        {
            // Only an explicit Dispose re-enables the component; the finalizer path skips it.
            if (disposing)
            {
                if (component != null)
                {
                    component.enabled = true;
                    component = null;
                }
            }

            disposed = true;
        }
    }

    ~ComponentLocker()
    {
        Dispose(false);
    }
}
