/*
 * Holds a multiple-choice question, its answer list and the index of the chosen answer. Clone
 * gives the copy its own answer list, and equality covers the question text, the index and the
 * list.
 */
using System;
using System.Collections.Generic;

namespace MelroVel.Common.DataHolder
{
    [Serializable]
    public class FitQuestion : ICloneable
    {
        /// <summary>
        /// Id starts at -1; Question and Answers stay null until they are set.
        /// </summary>
        public FitQuestion()
        {
            Id = -1;
        }

        public int Id
        {
            get; 
            set;
        }

        public string Question
        {
            get;
            set;
        }

        public int AnswerIndex
        {
            get;
            set;
        }

        public List<string> Answers
        {
            get; 
            set;
        }

        /// <summary>
        /// The answers are copied into a new list, so later edits to either list don't affect the
        /// other; a null list stays null in the copy.
        /// </summary>
        public object Clone()
        {
            FitQuestion retVal = new FitQuestion() {Id = this.Id, Question = this.Question, AnswerIndex = this.AnswerIndex};
            if (this.Answers != null)
            {
                retVal.Answers = new List<string>();
                foreach (string answer in this.Answers)
                {
                    retVal.Answers.Add(answer);
                }
            }

            return retVal;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int result = (Question != null ? Question.GetHashCode() : 0);
                result = (result*397) ^ AnswerIndex;
                result = (result*397) ^ (Answers != null ? Answers.GetHashCode() : 0);
                return result;
            }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((FitQuestion)obj);
        }

        /// <summary>
        /// Id plays no part here. Answers goes through static object.Equals, and List&lt;string&gt;
        /// uses reference equality, so two lists match only when both are null or they are the same
        /// instance.
        /// </summary>
        protected bool Equals(FitQuestion other)
        {
            return string.Equals(Question, other.Question) && AnswerIndex == other.AnswerIndex && Equals(Answers, other.Answers);
        }

        public static bool operator ==(FitQuestion left, FitQuestion right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(FitQuestion left, FitQuestion right)
        {
            return !Equals(left, right);
        }
    }
}
