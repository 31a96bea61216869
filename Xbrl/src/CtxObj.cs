/*
 * Wraps an SBRContext from the SBR XBRL API and exposes its entity identifier, a short scheme name
 * and its period bounds as strings. Every property except bExist and context reads m_Context,
 * which the constructor leaves null, so context must be assigned before those properties are read.
 */
using System;
using Au.Gov.Sbr.Xbrl.Metadata;
using Au.Gov.Sbr.Xbrl;

namespace Xbrl
{
    public class CtxObj
    {
        private bool m_bExist;
        public bool bExist
        {
            get { return m_bExist; }
            set { m_bExist = value; }
        }

        private SBRContext m_Context;
        public SBRContext context
        {
            get { return m_Context; }
            set { m_Context = value; }
        }

        public String EntityId
        {
            get
            {
                return m_Context.EntityIdentifier.ToString();
            }
        }

        public String EntityScheme
        {
            get
            {
                // Only an exact match with the ABN scheme string returns "abn"; any other scheme
                // value, whatever it is, returns "tfn".
                if (m_Context.EntityScheme == "http://www.ato.gov.au/abn")
                {
                    return "abn";
                }
                else
                {
                    return "tfn";
                }
            }
        }

        public String StartDate
        {
            get
            {
                // A duration period gives its start date; any other period is cast to
                // SBRInstantPeriod. For an instant, StartDate and EndDate both return the same
                // text from that period's ToString.
                if (m_Context.Period.PeriodType == Au.Gov.Sbr.Xbrl.Metadata.SBRPeriod_PeriodType.DURATION)
                {
                    SBRDurationPeriod dataRange = (SBRDurationPeriod)m_Context.Period;
                    return dataRange.DurationStart.ToString();
                }
                else
                {
                    SBRInstantPeriod dataRange = (SBRInstantPeriod)m_Context.Period;
                    return dataRange.ToString();
                }
            }
        }

        public String EndDate
        {
            get
            {
                if (m_Context.Period.PeriodType == Au.Gov.Sbr.Xbrl.Metadata.SBRPeriod_PeriodType.DURATION)
                {
                    SBRDurationPeriod dataRange = (SBRDurationPeriod)m_Context.Period;
                    return dataRange.DurationEnd.ToString();
                }
                else
                {
                    SBRInstantPeriod dataRange = (SBRInstantPeriod)m_Context.Period;
                    return dataRange.ToString();
                }
            }
        }

        public CtxObj()
        {
            m_bExist = false;
        }
    }
}
