/*
 * Tests for ClientRecordDetail.ResetRecordDetail, which rescores a record according to its
 * ProductUid. The helpers build one shared fixture with two listening dialog items, one listening
 * passage item and three speaking sections. Each test mutates that fixture, calls
 * ResetRecordDetail once or twice, and checks the section and record scores. The Guangdong and
 * Jiangsu tests pin down different rescaling rules, and the last test checks that any other
 * product uid leaves the scores as they were.
 */
using System.Collections.Generic;
using Xunit;

namespace JalviVo.Model.Tests
{
    public class ClientRecordDetailTests
    {
        /// <summary>
        /// Builds one listening item whose UserScore keeps its default of 0, so any nonzero
        /// UserScore after the reset comes from marking UserAnswer against StandardAnswer.
        /// </summary>
        private static ListenRecordDetail Item(string user, string standard, double score)
        {
            return new ListenRecordDetail { UserAnswer = user, StandardAnswer = standard, TopicScore = score };
        }

        /// <summary>
        /// The dialog items differ from their standard answers only in case ("a"/"A") or differ
        /// outright ("C"/"B"), and the passage item differs only in case. Both cases of answer
        /// marking are therefore covered. The speaking sub-scores (0.83, 0.9, 0.95 and so on) are
        /// fractions, so the rescaled values are easy to read in the assertions.
        /// </summary>
        private static ClientRecordDetail Record(string productUid)
        {
            var record = new ClientRecordDetail { ProductUid = productUid };
            record.ListenRecord.ListenDialogRecord.Detail.AddRange(new[] { Item("a", "A", 1), Item("C", "B", 1) });
            record.ListenRecord.ListenPassageRecord.Detail.Add(Item("BLUE", "Blue", 2));
            record.SpeakReadRecord.Detail = new SpeakRecordDetail { UserScore = 4.3, Fluency = 0.83, Accurancy = 0.9, Integrity = 0.95 };
            record.SpeakResponseRecord.Detail.AddRange(new[] { new SpeakRecordDetail { UserScore = 3.75 }, new SpeakRecordDetail { UserScore = 3.7 } });
            record.SpeakTopicRecord.Detail = new SpeakRecordDetail { UserScore = 4.26, Accurancy = 0.8, SpeakSpeed = 2.4, PauseTimes = 1.6 };
            return record;
        }

        [Fact]
        public void Guangdong_RescalesSpeakingScoresAndSumsTotal()
        {
            // The speaking scores are overwritten before the reset, so the expected rescaled
            // values below follow from 3.7, 4/2.5 and 3.5 rather than from the fixture's values.
            var record = Record("JalviVo_mileFen_Guangdong");
            record.SpeakReadRecord.Detail.UserScore = 3.7;
            record.SpeakResponseRecord.Detail[0].UserScore = 4;
            record.SpeakResponseRecord.Detail[1].UserScore = 2.5;
            record.SpeakTopicRecord.Detail.UserScore = 3.5;

            record.ResetRecordDetail();

            // The record's GeneralScore of 60 equals the three speaking GeneralScores 20 + 16 +
            // 24, so listening adds nothing to it for this product.
            Assert.Equal(60, record.GeneralScore);
            Assert.Equal(new double[] { 20, 16, 24 }, new[] { record.SpeakReadRecord.GeneralScore, record.SpeakResponseRecord.GeneralScore, record.SpeakTopicRecord.GeneralScore });
            var read = record.SpeakReadRecord.Detail;
            Assert.Equal(new double[] { 15, 17, 18, 19 }, new[] { read.UserScore, read.Fluency, read.Accurancy, read.Integrity });
            Assert.Equal(new double[] { 2, 1 }, record.SpeakResponseRecord.Detail.ConvertAll(p => p.UserScore));
            Assert.Equal(3, record.SpeakResponseRecord.TotalScore);
            var topic = record.SpeakTopicRecord.Detail;
            Assert.Equal(new double[] { 17, 2, 2 }, new[] { topic.UserScore, topic.SpeakSpeed, topic.PauseTimes });
            // The total is read 15, plus response 2 + 1 = 3, plus topic 17, which gives 35. The
            // listening items take no part in the Guangdong total.
            Assert.Equal(15 + 3 + 17, record.TotalScore);
        }

        [Fact]
        public void Jiangsu_MarksListeningAndRescalesSpeaking()
        {
            var record = Record("JalviVo_mileFen_Jiangsu");

            record.ResetRecordDetail();

            // The record's GeneralScore of 30 equals listening 20 plus speaking 3 + 2 + 5.
            // Listening's 20 is in turn dialog 10 plus passage 10.
            Assert.Equal(30, record.GeneralScore);
            Assert.Equal(new double[] { 20, 10, 10, 3, 2, 5 }, new[] { record.ListenRecord.GeneralScore,
                record.ListenRecord.ListenDialogRecord.GeneralScore, record.ListenRecord.ListenPassageRecord.GeneralScore,
                record.SpeakReadRecord.GeneralScore, record.SpeakResponseRecord.GeneralScore, record.SpeakTopicRecord.GeneralScore });
            // Marking ignores case: "a" against "A" earns the full TopicScore of 1, "C" against
            // "B" earns 0, and "BLUE" against "Blue" earns its full 2.
            Assert.Equal(new double[] { 1, 0 }, record.ListenRecord.ListenDialogRecord.Detail.ConvertAll(p => p.UserScore));
            Assert.Equal(2, record.ListenRecord.ListenPassageRecord.Detail[0].UserScore);
            Assert.Equal(1, record.ListenRecord.ListenDialogRecord.TotalScore);
            Assert.Equal(2, record.ListenRecord.ListenPassageRecord.TotalScore);
            Assert.Equal(3, record.ListenRecord.TotalScore);
            var read = record.SpeakReadRecord.Detail;
            // Integrity is expected as 95, unlike Guangdong's 19 for the same 0.95, so the two
            // products rescale the sub-scores differently.
            Assert.Equal(new double[] { 2.6, 17, 18, 95 }, new[] { read.UserScore, read.Fluency, read.Accurancy, read.Integrity });
            Assert.Equal(2.6, record.SpeakReadRecord.TotalScore);
            Assert.Equal(new double[] { 1, 0 }, record.SpeakResponseRecord.Detail.ConvertAll(p => p.UserScore));
            Assert.Equal(1, record.SpeakResponseRecord.TotalScore);
            var topic = record.SpeakTopicRecord.Detail;
            Assert.Equal(new double[] { 4.3, 16, 2 }, new[] { topic.UserScore, topic.Accurancy, topic.SpeakSpeed });
            Assert.Equal(4.3, record.SpeakTopicRecord.TotalScore);
            // Compared to 9 decimal places because 3 + 2.6 + 1 + 4.3 = 10.9 is not exact in double
            // arithmetic.
            Assert.Equal(3 + 2.6 + 1 + 4.3, record.TotalScore, 9);
        }

        [Theory]
        [InlineData(null, null, 1.5)]
        [InlineData(null, "x", 0)]
        [InlineData("x", null, 0)]
        public void Jiangsu_NullAnswerScoresFullOnlyWhenBothAreNull(string user, string standard, double expected)
        {
            // A record with only one passage item isolates how null answers are marked.
            var record = new ClientRecordDetail { ProductUid = "JalviVo_mileFen_Jiangsu" };
            record.ListenRecord.ListenPassageRecord.Detail.Add(Item(user, standard, 1.5));

            record.ResetRecordDetail();

            // Only when both answers are null does the item earn its full 1.5. A null on just one
            // side scores 0, the same as a wrong answer.
            Assert.Equal(expected, record.ListenRecord.ListenPassageRecord.Detail[0].UserScore);
            Assert.Equal(expected, record.ListenRecord.ListenPassageRecord.TotalScore);
        }

        [Fact]
        public void Jiangsu_RepeatedCallMarksListeningAgainWithoutAddingUp()
        {
            var record = Record("JalviVo_mileFen_Jiangsu");
            // The first reset marks the items and fills the totals. The second call must give the
            // same totals rather than adding on top of them.
            record.ResetRecordDetail();

            record.ResetRecordDetail();

            Assert.Equal(1, record.ListenRecord.ListenDialogRecord.TotalScore);
            Assert.Equal(2, record.ListenRecord.ListenPassageRecord.TotalScore);
            Assert.Equal(3, record.ListenRecord.TotalScore);
            Assert.Equal(new double[] { 1, 0 }, record.ListenRecord.ListenDialogRecord.Detail.ConvertAll(p => p.UserScore));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("jalvivo_milefen_jiangsu")]
        public void OtherProduct_LeavesEveryScore(string productUid)
        {
            var record = Record(productUid);
            // A sentinel TotalScore shows whether ResetRecordDetail writes the total at all for an
            // unknown product.
            record.TotalScore = 7;

            record.ResetRecordDetail();

            Assert.Equal(7, record.TotalScore);
            Assert.Equal(0, record.GeneralScore);
            // A value of 0 means the listening item was never marked, since Item leaves UserScore
            // at its default.
            Assert.Equal(0, record.ListenRecord.ListenDialogRecord.Detail[0].UserScore);
            Assert.Equal(4.3, record.SpeakReadRecord.Detail.UserScore);
            Assert.Equal(3.75, record.SpeakResponseRecord.Detail[0].UserScore);
            Assert.Equal(4.26, record.SpeakTopicRecord.Detail.UserScore);
        }
    }
}
