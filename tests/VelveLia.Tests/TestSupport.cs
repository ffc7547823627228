/*
 * Gives every test class its own scratch folder and AppData, plus reflection helpers that reach
 * the program's non-public methods and fields.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// Windows Forms wants one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelveLia.Tests
{
    /// <summary>
    /// Each test gets its own AppData (XDG_CONFIG_HOME, which Mono reads for ApplicationData) and
    /// scratch folder; the program's private members are reached by name.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        /// <summary>
        /// A fresh Guid gives each test instance its own root, and xUnit builds a new instance for
        /// every test.
        /// </summary>
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "velvelia-" + Guid.NewGuid().ToString("N"));

        protected TestBase()
        {
            Directory.CreateDirectory(Root);
            // The variable is set for the whole process, which is another reason tests must run
            // one at a time.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
        }

        protected string AppData => Path.Combine(Root, "config", "Welrizo Lab", "VelveLia");

        public virtual void Dispose()
        {
            // Errors during cleanup are ignored so that a locked file does not fail the test.
            try { Directory.Delete(Root, true); } catch { }
        }

        protected static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        protected static T Get<T>(object target, string field)
        {
            // Base classes are walked because GetField with NonPublic does not return private
            // fields declared in a base type.
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        protected static string Write(string path, string text = "x")
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }
    }
}
