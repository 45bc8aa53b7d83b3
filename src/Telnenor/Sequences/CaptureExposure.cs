/*
 * Fills three static tables of unmanaged function pointers for CaptureExposure once, from the
 * static constructor: a reader of fn, DefaultConstructorBaseStep, and ValueConstructorBaseStep
 * with WrapNullable and SetExposure. Each pointer is stored as an untyped nint, so only its slot
 * index and the delegate* cast that stored it record its signature, and a call must cast it back
 * to exactly that type.
 */
using System;
using Newtonsoft.Json;
using Telnenor.Filters;

namespace Telnenor.Sequences
{
    [JsonObject(MemberSerialization.Fields)]
    partial class CaptureExposure
    {
        /// <summary>
        /// Newtonsoft.Json reads and writes this field under the name fn because
        /// MemberSerialization.Fields includes private fields, so renaming it changes the JSON
        /// format.
        /// </summary>
        int? fn;

        static nint[] exposureFieldGetters;

        static nint[] callbacks;

        static nint[] setters;

        static int?
        GetExposureField(CaptureExposure captureExposure)
        =>
        captureExposure
        .fn;

        static
        CaptureExposure()
        {
            InitSetters();
            InitCallbacks();
            InitExposureFieldGetters();
        }

        static
        unsafe
        void
        InitExposureFieldGetters()
        {
            exposureFieldGetters
            =
            new nint [ 1 ] {
            (nint)
            (delegate*<
            CaptureExposure, int?>)
            &GetExposureField}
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
        /// Returns a one-element int?[] as object, not a boxed int?: WrapNullable(5) yields an
        /// array whose only element is 5.
        /// </summary>
        static
        object
        WrapNullable(int value)
        =>
        new int?[ 1 ] {
        value}
        ;

        /// <summary>
        /// Assigns the exposure member, not the fn field that GetExposureField reads; a null value
        /// is stored as is.
        /// </summary>
        static
        void
        SetExposure(CaptureExposure captureExposure, int? value)
        =>
        captureExposure
        .exposure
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
            CaptureExposure,
            int?,
            void>)
            &SetExposure}
            ;
        }
    }
}
