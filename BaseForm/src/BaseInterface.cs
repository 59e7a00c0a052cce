/*
 * Declares one method that receives its arguments as an untyped object array.
 */
using System;

namespace BaseForm
{
    public interface BaseInterface
    {
        void ChildFormSub(Object[] parms);
    }
}
