/*
 * Holds one of each recording test service for a test class and adds helpers for navigation
 * parameters. Parameters serializes a value with SerializationHelper, and LastParameter reads it
 * back the same way. This way tests pass objects in the string form the view models receive.
 */
using ZalbeVio.Helpers;
using ZalbeVio.Models;
using System.Collections.Specialized;

namespace ZalbeVio.Tests
{
    /// <summary>
    /// Servicios de prueba que se pasan a los view models, como hace ViewModelLocator
    /// </summary>
    internal class Screens
    {
        public TestConnectionService Connection { get; } = new TestConnectionService();
        public RecordingNavigation Navigation { get; } = new RecordingNavigation();
        public RecordingMessages Messages { get; } = new RecordingMessages();

        public static NameValueCollection Parameters(string name, object value)
        {
            return new NameValueCollection { { name, SerializationHelper.SerializeObject(value) } };
        }

        public T LastParameter<T>(string name)
        {
            // This reads the most recent recorded navigation. If nothing has navigated yet, Last
            // is null and this throws NullReferenceException.
            return SerializationHelper.DeserializeObject<T>(this.Navigation.Last.Item2[name]);
        }

        /// <summary>
        /// A new Order is built on every read, so a test that changes it does not affect others.
        /// </summary>
        public static Order Order1
        {
            get { return new Order { Id = 1, SerialCode = "A", Number = 101, ProductCode = "PT1", ProductName = "Bomba hidráulica" }; }
        }
    }
}
