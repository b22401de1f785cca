/*
 * Flattens one named value into a list of path/text pairs in Info, all during construction, so
 * each read needs a new instance. Read dispatches on the runtime type: exact matches in the type
 * table give text via ToString or walk collections, and a collection interface found by
 * TryToGetInterface does the same. Anything else has its public instance properties and fields
 * walked by Process. Every recursive step shares the depth limit, the alreadyRead list that stops
 * revisits of the same object, and the Info list that receives results in visit order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lorrezo.Log
{
    public class ObjectReader
    {
        /// <summary>
        /// Used by the one-argument constructor: values up to ten hops below the root are recorded.
        /// </summary>
        private const int DefaultLevelNumber = 10;
        // An indexer that answers every index gives no end of its own, so it is read up to here.
        private const int MaxIndexNumber = 100;

        public ObjectReader(KeyValuePair<string, object> objectToRead, int levelNumber)
        {
            this.levelNumber = levelNumber;

            Info = new List<KeyValuePair<string, string>>();

            // Treatments according to the current type.
            typeToProcessing = new Dictionary<Type, Action<string, object, int>>
                                   {
                                       {
                                           typeof (String),
                                           (name, readObject, currentLevel) => Read(name, readObject.ToString())
                                           },
                                       {typeof (Byte), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (Char), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (SByte), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (Int32), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (UInt32), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (Int64), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (UInt64), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (Int16), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (UInt16), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (Double), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (Decimal), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (Single), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (Boolean), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (DateTime), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (TimeSpan), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (Enum), (name, readObject, currentLevel) => Read(name, readObject.ToString())},
                                       {typeof (Guid), (name, readObject, currentLevel) => Read(name, readObject.ToString())},

                                       {
                                           typeof (IEnumerable<>),
                                           (name, readObject, currentLevel) => Read(name, readObject as IEnumerable, currentLevel)
                                           },
                                       {
                                           typeof (IList<>),
                                           (name, readObject, currentLevel) => Read(name, readObject as IEnumerable, currentLevel)
                                           },
                                       {
                                           typeof (IDictionary<,>),
                                           (name, readObject, currentLevel) => Read(name, readObject as IDictionary, currentLevel)
                                           },
                                       {
                                           typeof (IEnumerable),
                                           (name, readObject, currentLevel) => Read(name, readObject as IEnumerable, currentLevel)
                                           },
                                       {
                                           typeof (IList),
                                           (name, readObject, currentLevel) => Read(name, readObject as IEnumerable, currentLevel)
                                           },
                                       {
                                           typeof (IDictionary),
                                           (name, readObject, currentLevel) => Read(name, readObject as IDictionary, currentLevel)
                                           }
                                   };

            // The root starts at level 0 under its own key, so paths read like "key.Prop[2].Name".
            Read(objectToRead.Key, objectToRead.Value, 0);
        }

        public ObjectReader(KeyValuePair<string, object> objectToRead) : this(objectToRead, DefaultLevelNumber) { }

        public IList<KeyValuePair<string, string>> Info { get; private set; }

        private void Read(string prefix, object objectToRead, int currentLevel)
        {
            // The level passed in counts hops from the root; with levelNumber 3, a value at level
            // 3 is still recorded, and its members, arriving at 4, return here adding nothing, so
            // their paths are absent from Info entirely.
            if (currentLevel > levelNumber)
            {
                return; // Stop reading properties here.
            }

            // Incremented once here, the level is passed unchanged to every member or element, so
            // each object or collection nesting costs exactly one level.
            currentLevel++;

            if (objectToRead == null)
            {
                // A null value is recorded as the text "null" and never enters alreadyRead.
                Info.Add(new KeyValuePair<string, string>(prefix, "null"));
                return;
            }

            // Only reference types are tracked, strings aside (two properties often hold the same
            // text). A boxed value type is a new object each time, so it would never match here anyway.
            if (alreadyRead.Exists(current => ReferenceEquals(current, objectToRead)) && objectToRead.GetType().IsClass && !(objectToRead is string))
            {
                Info.Add(new KeyValuePair<string, string>(prefix, "already read."));
                return;
            }

            // Visited objects are kept for the whole read, so a class instance seen a second time
            // anywhere, not only on a cycle, is reported as already read; the lookup scans the
            // list, so its cost grows with the number of objects visited.
            alreadyRead.Add(objectToRead);

            Type type = objectToRead.GetType();
            // Exact lookup comes first, so a string is recorded whole rather than walked as a
            // sequence of chars, and each value of a listed type such as DateTime, TimeSpan or
            // Guid becomes one entry.
            if (typeToProcessing.ContainsKey(type))
            {
                typeToProcessing[type].Invoke(prefix, objectToRead, currentLevel);
                return;
            }

            Type interfaceType;
            // The first generic interface that the table knows is tried, whatever order the runtime
            // lists them in; a type with none falls back to its first interface, and one the table
            // does not know, such as IEquatable<>, is read by properties instead.
            if (TryToGetInterface(type, out interfaceType) && typeToProcessing.ContainsKey(interfaceType))
            {
                typeToProcessing[interfaceType].Invoke(prefix, objectToRead, currentLevel);
                return;
            }

            // Not a primitive. Shouldn't be a collection either (since counting needs to get an enumerable). Try to read properties.
            Process(prefix, objectToRead, currentLevel);
        }

        private bool TryToGetInterface(Type type, out Type interfaceType)
        {
            interfaceType = null;
            // Generic interfaces are compared by definition, so List<int> matches through IList<>
            // or IEnumerable<>, and Dictionary<string, int> through IDictionary<,> or
            // IEnumerable<>; in the latter case entries are read as KeyValuePair items, giving
            // paths such as "d[0].Key".
            Type genericInterfaceType = type.GetInterfaces().Where(t => t.IsGenericType).Select(t => t.GetGenericTypeDefinition()).FirstOrDefault(typeToProcessing.ContainsKey);
            if (genericInterfaceType != null)
            {
                interfaceType = genericInterfaceType;
            }
            else
            {
                // Without a known generic interface the first listed interface is returned even if
                // the table lacks it; Read then checks the table, so only a non-generic
                // IEnumerable, IList or IDictionary listed first leads to collection reading here.
                Type firstInterfaceType = type.GetInterfaces().FirstOrDefault();
                if (firstInterfaceType != null)
                {
                    interfaceType = firstInterfaceType;
                }
                else
                {
                    // A type with no interfaces at all, such as a plain class, goes straight to
                    // property reading.
                    return false;
                }
            }

            return true;
        }

        // Method for the primitive types.
        private void Read(string name, string value)
        {
            // Values arrive already formatted by ToString under the current culture, so a double
            // 1.5 may be recorded as "1,5" on some systems.
            Info.Add(new KeyValuePair<string, string>(name, value));
        }

        // Method for the collection-interfaces types.
        private void Read(string name, IEnumerable enumerable, int currentLevel)
        {
            // Elements are named by position, e.g. "k[0]", "k[1]"; an empty collection adds
            // nothing, so its name is absent from Info.
            var i = 0;
            foreach (object o in enumerable)
            {
                string newName = name + "[" + i + "]";
                Read(newName, o, currentLevel);
                i++;
            }
        }

        // Method for the dictionary-interfaces types.
        private void Read(string name, IDictionary dictionary, int currentLevel)
        {
            // Keys are turned into text by string concatenation, e.g. key 5 gives "k[5]"; values
            // are read at the same level as list elements.
            foreach (object key in dictionary.Keys)
            {
                string newName = name + "[" + key + "]";
                Read(newName, dictionary[key], currentLevel);
            }
        }

        private void Process(string prefix, object objectToRead, int currentLevel)
        {
            // Use reflexion on the properties
            foreach (PropertyInfo propertyInfo in objectToRead.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Write-only properties have no value to record.
                if (!propertyInfo.CanRead)
                {
                    continue; // Ignore unavailable in reading property.
                }

                // Indexer need special arguments (not able to get values without). Read until an error occure (capture it).
                if (propertyInfo.GetIndexParameters().Length > 0)
                {
                    // Only an indexer taking one int can be walked; other keys cannot be listed.
                    if (propertyInfo.GetIndexParameters().Length > 1 || propertyInfo.GetIndexParameters()[0].ParameterType != typeof(int))
                    {
                        continue;
                    }

                    // Indices are probed from 0 upward, e.g. "p.Item[0]", "p.Item[1]" for the
                    // usual C# indexer name, until a range or missing-key error or MaxIndexNumber
                    // probes.
                    var index = 0;
                    string name = prefix + "." + propertyInfo.Name + "[{0}]";

                    while (index < MaxIndexNumber)
                    {
                        string fullName = string.Format(name, index);
                        try
                        {
                            object value = propertyInfo.GetValue(objectToRead, new object[] {index});
                            Read(fullName, value, currentLevel);
                        }
                        catch (TargetInvocationException e)
                        {
                            // Reflection wraps the getter's exception, so the inner one is
                            // examined.
                            var exception = e.InnerException ?? e;
                            if (exception is IndexOutOfRangeException || exception is ArgumentOutOfRangeException || exception is KeyNotFoundException)
                            {
                                break; // Not found exception means the reading is over.
                            }

                            // Other errors are recorded and also end the read, since an indexer
                            // that fails for one index most often fails for every later one.
                            Info.Add(new KeyValuePair<string, string>(fullName, "ERROR: " + exception.Message));
                            break;
                        }
                        finally
                        {
                            // Runs on every probe, including the ones that break, so index also
                            // counts the failed attempt; it is not used after the loop.
                            index++;
                        }
                    }

                    continue;
                }

                // Ordinary properties: a getter that throws is recorded as "ERROR: " plus its
                // message, and the walk moves on to the next property.
                string newName = prefix + "." + propertyInfo.Name;
                try
                {
                    object value = propertyInfo.GetValue(objectToRead, null);
                    Read(newName, value, currentLevel);
                }
                catch (TargetInvocationException e)
                {
                    var exception = e.InnerException ?? e;
                    Info.Add(new KeyValuePair<string, string>(newName, "ERROR: " + exception.Message));
                }
            }

            // Use reflexion on the fields
            foreach (FieldInfo fieldInfo in objectToRead.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Public instance fields are read after all properties, with the same naming and
                // level.
                string newName = prefix + "." + fieldInfo.Name;
                try
                {
                    object value = fieldInfo.GetValue(objectToRead);
                    Read(newName, value, currentLevel);
                }
                catch (TargetInvocationException e)
                {
                    var exception = e.InnerException ?? e;
                    Info.Add(new KeyValuePair<string, string>(newName, "ERROR: " + exception.Message));
                }
            }
        }


        /// <summary>
        /// Holds references for the lifetime of the reader, which is one read.
        /// </summary>
        private readonly List<object> alreadyRead = new List<object>();
        private readonly Dictionary<Type, Action<string, object, int>> typeToProcessing;

        /// <summary>
        /// Largest level still recorded; values deeper than this leave no entry.
        /// </summary>
        private readonly int levelNumber;
    }
}
