// Stand-in for DBMpro's bridge between a data service session and a shuttle file (the backup product outside
// the repository): the streams of the topics, written by an exporting session or read by an importing one.
using System.Collections.Generic;
using System.Linq;
using Torderel.DBMpro.DataService.Interface;
using Torderel.DBMpro.Interface.MultiStreams;

namespace Torderel.DBMpro.Service
{
    public class TopicsAndStreams : ITopicsAndStreams
    {
        private readonly Dictionary<string, SubStream> written = new Dictionary<string, SubStream>();
        private readonly List<ShuttleTopic> read;

        /// <summary>Topics to write.</summary>
        public TopicsAndStreams(IEnumerable<string> topics)
        {
            Topics = topics.ToList();
            CanWrite = true;
        }

        /// <summary>The topics of a shuttle file to read.</summary>
        public TopicsAndStreams(List<ShuttleTopic> topics)
        {
            read = topics;
            Topics = topics.Select(t => t.Name).ToList();
            CanRead = true;
        }

        public bool CanRead { get; private set; }
        public bool CanWrite { get; private set; }
        public IEnumerable<string> Topics { get; private set; }

        public SubStream GetStream(string topic)
        {
            if (CanRead)
                return new SubStream(read.First(t => t.Name == topic).Content);
            var stream = new SubStream();
            written[topic] = stream;
            return stream;
        }

        /// <summary>What the session wrote into each topic.</summary>
        public IEnumerable<ShuttleTopic> Written
        {
            get { return written.Select(w => new ShuttleTopic { Name = w.Key, Content = w.Value.ToArray() }); }
        }
    }
}
