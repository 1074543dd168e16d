// Stand-in for EntitySpaces' transaction scope (the ORM is not served). What is saved inside a
// scope is kept only if Complete() ran before Dispose; otherwise every data file saved inside
// it is put back as it was before the scope first saved it.
using System;
using System.Collections.Generic;
using System.IO;

namespace EntitySpaces.Interfaces
{
    public class esTransactionScope : IDisposable
    {
        [ThreadStatic]
        private static esTransactionScope current;
        private readonly esTransactionScope outer;
        private readonly Dictionary<string, byte[]> originals = new Dictionary<string, byte[]>();
        private bool completed;

        public esTransactionScope()
        {
            outer = current;
            current = this;
        }

        /// <summary>
        /// Called before a data file is written: the open scopes keep its first contents.
        /// </summary>
        internal static void Enlist(string path)
        {
            for (esTransactionScope scope = current; scope != null; scope = scope.outer)
                if (!scope.originals.ContainsKey(path))
                    scope.originals[path] = File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        public void Complete()
        {
            completed = true;
        }

        public void Dispose()
        {
            current = outer;
            if (completed)
                return;
            foreach (KeyValuePair<string, byte[]> original in originals)
            {
                if (original.Value == null)
                    File.Delete(original.Key);
                else
                    File.WriteAllBytes(original.Key, original.Value);
            }
        }
    }
}
