using System;

namespace FluentBuilder
{
    /// <summary>
    /// Subclasses cache the built model in Object; PostBuild runs again on every Build call.
    /// </summary>
    public abstract class Builder<T>
        where T : class
    {
        protected Lazy<T> Object;

        public abstract T Build();

        public Builder<T> WithObject(T value)
        {
            return WithObject(() => value);
        }

        public Builder<T> WithObject(Func<T> func)
        {
            Object = new Lazy<T>(func);
            // Created now: each Build replaces a Lazy whose value is not yet created.
            _ = Object.Value;
            return this;
        }


        protected virtual void PostBuild(T value)
        {
        }
    }
}
