/*
 * Fills three static tables of unmanaged function pointers for CaptureGain once, from the static
 * constructor: a reader of fo, DefaultConstructorBaseStep, and ValueConstructorBaseStep with
 * WrapNullable and SetGain. Each pointer is stored as an untyped nint, so only its slot index and
 * the delegate* cast that stored it record its signature, and a call must cast it back to exactly
 * that type.
 */
using System;
using Newtonsoft.Json;
using Telnenor.Filters;

namespace Telnenor.Sequences
{
    [JsonObject(MemberSerialization.Fields)]
    partial class CaptureGain
    {
        /// <summary>
        /// Newtonsoft.Json reads and writes this field under the name fo because
        /// MemberSerialization.Fields includes private fields, so renaming it changes the JSON
        /// format.
        /// </summary>
        int? fo;

        static nint[] gainFieldGetters;

        static nint[] callbacks;

        static nint[] setters;

        static int?
        GetGainField(CaptureGain captureGain)
        =>
        captureGain
        .fo;

        static
        CaptureGain()
        {
            InitSetters();
            InitCallbacks();
            InitGainFieldGetters();
        }

        static
        unsafe
        void
        InitGainFieldGetters()
        {
            gainFieldGetters
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            CaptureGain, int?>)
            &GetGainField}
            ;
        }

        static
        unsafe
        void
        InitCallbacks()
        {
            callbacks
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            object,
            void>)
            &DefaultConstructorBaseStep}
            ;
        }

        /// <summary>
        /// Returns a one-element int?[] as object, not a boxed int?: WrapNullable(3) yields an
        /// array whose only element is 3.
        /// </summary>
        static
        object
        WrapNullable(int value)
        =>
        new int?[ 1 ] {
        value}
        ;

        /// <summary>
        /// Assigns the gain member, not the fo field that GetGainField reads; a null value is
        /// stored as is.
        /// </summary>
        static
        void
        SetGain(CaptureGain captureGain, int? value)
        =>
        captureGain
        .gain
        =
        value;

        static
        unsafe
        void
        InitSetters()
        {
            setters
            =
            new nint [ 3 ] {
            (nint)
            (delegate*<
            object,
            void>)
            &ValueConstructorBaseStep,
            (nint)
            (delegate*<
            int,
            object>)
            &WrapNullable,
            (nint)
            (delegate*<
            CaptureGain,
            int?,
            void>)
            &SetGain}
            ;
        }
    }
}
