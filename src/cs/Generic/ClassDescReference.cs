namespace ManagedServices
{
    using System;

    /// <summary>
    /// Non-owning holder for a native ClassDesc pointer. Neither Dispose nor this class ever
    /// destroys the pointee.
    /// </summary>
    public class ClassDescReference : ClassDescWrapper
    {

        unsafe public ClassDescReference(ClassDesc* desc)
        {
            mDesc = desc;
        }


        public virtual unsafe ClassDesc* Get()
        {
            return mDesc;
        }

        /// <summary>
        /// Gets the pointer to the ClassDesc and forgets about it. The user is
        /// responsible to Destroy the pointer once he has set it to a proper lifetime
        /// </summary>
        public virtual unsafe ClassDesc* Release()
        {
            // Release hands ownership to the caller. After this, Get returns null and Dispose has
            // nothing to drop.
            ClassDesc* pRet = mDesc;
            mDesc = null;
            return pRet;
        }

        protected virtual unsafe void Dispose(Boolean disposing)
        {
            // Dispose only forgets the pointer; the native ClassDesc is left alive.
            if (disposing)
            {
                // Dispose of managed objects.
                mDesc = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }


        unsafe ClassDesc *mDesc;
    }
}
