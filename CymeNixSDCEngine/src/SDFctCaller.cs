/*
 * Wraps delegates of one, two or any number of arguments behind one Call method that takes a
 * params array, so callers can invoke any of them the same way. ParamCount tells the caller how
 * many array elements the wrapped delegate will read.
 */
namespace CymeNix.SDCEngine
{
    public abstract class SDFctCaller<V>
    {
        /// <summary>
        /// Absztrakt metódus, melyet minden <see cref="SDFctCaller{V}"/> leszármazottnak implementálni kell
        /// </summary>
        internal abstract V Call(params V[] parameters);

        /// <summary>
        /// Visszaadja, hogy egy fucktion hány paramétert vár
        /// </summary>
        internal abstract int ParamCount { get; }
    }

    public abstract class FctCaller<V, Fct> : SDFctCaller<V>
    {
        /// <summary>
        /// Held as given at construction; each subclass reads it in Call with its own argument
        /// count.
        /// </summary>
        protected Fct fct;

        public FctCaller(Fct fct)
        {
            this.fct = fct;
        }
    }

    public class FctCaller1<V> : FctCaller<V, Fct1<V>>
    {
        public FctCaller1(Fct1<V> fct) : base(fct)
        {
        }

        internal override V Call(params V[] parameters)
        {
            // Only element 0 is read; any extra elements are ignored, and an empty array throws
            // IndexOutOfRangeException.
            return fct(parameters[0]);
        }

        internal override int ParamCount => 1;
    }

    public class FctCaller2<V> : FctCaller<V, Fct2<V>>
    {
        public FctCaller2(Fct2<V> fct) : base(fct)
        {
        }

        internal override V Call(params V[] parameters)
        {
            // Reads elements 0 and 1 in order, so the array needs at least two elements.
            return fct(parameters[0], parameters[1]);
        }

        internal override int ParamCount => 2;
    }

    public class FctCallerN<V> : FctCaller<V, FctN<V>>
    {
        public FctCallerN(FctN<V> fct) : base(fct)
        {
        }

        internal override V Call(params V[] parameters)
        {
            // The whole array goes through unchanged, so the delegate sees exactly as many values
            // as the caller supplied.
            return fct(parameters);
        }

        /// <summary>
        /// -1 marks a variable argument count, since no fixed number applies.
        /// </summary>
        internal override int ParamCount => -1;
    }
}
