/*
 * Tests for PaperExamRecord and the paper and query-option models. They check that DeepClone and
 * Clone produce copies with equal JSON and no shared nested objects, and that a Guangdong paper
 * survives a BinaryFormatter round trip. They also check how the record type drives re-exam and
 * foreground color, and what defaults and paging the query-option constructors set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using JalviVo.Model.PaperInfos;
using Newtonsoft.Json;
using Xunit;

#pragma warning disable SYSLIB0011 // BinaryFormatter, as ModelHelper.DeepClone uses it

namespace JalviVo.Model.Tests
{
    public class PaperExamRecordTests
    {
        [Fact]
        public void DeepClone_GivesEqualAndWhollySeparateCopy()
        {
            // Every reference-typed member is filled, so each NotSame check below has a nested
            // object to compare.
            var record = new PaperExamRecord
            {
                RecordID = 7, UserName = "li", PaperID = Guid.NewGuid(), Score = 87.25m, ExamEndTime = new DateTime(2026, 5, 1),
                Exampaper = new ExamPaper { PaperID = Guid.NewGuid(), PaperName = "Paper 1", MaxScore = 30 },
                ExamRecordType = new ExamRecordType { EnumString = "ExamMode" },
                RecordDetail = new RecordDetail(),
                StudyTask = new StudyTask { TaskId = 3, UserName = "li", StudyTaskDetail = new StudyTaskDetail() },
            };

            // Both cloning routes are checked with the same assertions.
            var copies = new[] { record.DeepClone<PaperExamRecord>(), (PaperExamRecord)record.Clone() };

            foreach (var copy in copies)
            {
                // Equal JSON shows the values were copied. The NotSame checks that follow show
                // that no nested object is shared with the original.
                Assert.Equal(JsonConvert.SerializeObject(record), JsonConvert.SerializeObject(copy));
                Assert.NotSame(record, copy);
                Assert.NotSame(record.Exampaper, copy.Exampaper);
                Assert.NotSame(record.ExamRecordType, copy.ExamRecordType);
                Assert.NotSame(record.RecordDetail, copy.RecordDetail);
                Assert.NotSame(record.StudyTask, copy.StudyTask);
                Assert.NotSame(record.StudyTask.StudyTaskDetail, copy.StudyTask.StudyTaskDetail);
            }
        }

        [Fact]
        public void FilledGuangdongPaper_GoesThroughBinarySerialization()
        {
            // The same Topic instance fills all three slots of the paper. The round trip therefore
            // also covers an object graph with shared references.
            var topic = new Topic { TopicId = "read", TopicInfos = new List<TopicInfo> { new TopicInfo { Id = "1", Audio = "1.mp3" } } };
            var paper = new PaperInfoGuangdong { PaperId = "gd1", ReadPassage = topic, RolePlays = topic, Retelling = topic };

            var formatter = new BinaryFormatter();
            using var stream = new MemoryStream();
            formatter.Serialize(stream, paper);
            // The stream must be rewound before reading, or Deserialize would start at the end of
            // the written data.
            stream.Position = 0;
            var copy = (PaperInfoGuangdong)formatter.Deserialize(stream);

            Assert.Equal(JsonConvert.SerializeObject(paper), JsonConvert.SerializeObject(copy));
        }

        [Theory]
        [InlineData(null, false, "LightGray")]
        [InlineData("RandExamMode", false, "LightGray")]
        [InlineData("ExamMode", true, "#FF0064D5")]
        public void ReExamAndForeGround_FollowRecordType(string enumString, bool canReExam, string foreGround)
        {
            var record = new PaperExamRecord { Score = 87.25m };
            // Leaving ExamRecordType null covers a record that has no type at all.
            if (enumString != null)
                record.ExamRecordType = new ExamRecordType { EnumString = enumString };

            // Only "ExamMode" allows a re-exam and gives the blue color. Both a missing type and
            // "RandExamMode" fall back to LightGray.
            Assert.Equal(canReExam, record.IsCanReExam);
            Assert.Equal(foreGround, record.GetForeGround);
            // The culture is fixed so the expected "87.3" has a dot as its separator. It shows
            // 87.25 rounded up to one decimal place.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal("87.3", record.StringScore);
        }

        [Fact]
        public void QueryOptions_SetTheirPagingAndDefaults()
        {
            // The three-argument constructor sets PageSize to its last argument and leaves
            // PageIndex at 0.
            var byRecord = new PaperExamRecordQueryOption("li", "ExamMode", 20);
            Assert.Equal(("li", "ExamMode", 20, 0), (byRecord.UserName, byRecord.EnumString, byRecord.PageSize, byRecord.PageIndex));
            // With four arguments, the third is PageIndex and the fourth is PageSize. Reading
            // through QueryOptionBase shows that the paging lives in the base class.
            QueryOptionBase paged = new PaperExamRecordQueryOption("li", "ExamMode", 3, 20);
            Assert.Equal((3, 20), (paged.PageIndex, paged.PageSize));

            var topic = new ExamTopicQueryOption();
            // Each ExamTopicQueryOption gets its own non-empty Guid, and Title starts as an empty
            // string rather than null.
            Assert.NotEqual(Guid.Empty, topic.TopicID);
            Assert.NotEqual(topic.TopicID, new ExamTopicQueryOption().TopicID);
            Assert.Equal("", topic.Title);

            Assert.Equal("li", new StudyTaskQueryOption("li").UserName);
        }
    }
}
