/*
 * Holds suitability questionnaire answers in two shapes: SuitabilityTestResultsLfs keeps plain
 * integer answers with a completion flag and a score, while SuitabilityTestResults keeps one
 * nullable field per question.
 */
using Ralnonor.Social.SocialServer.Contracts.Enums;

namespace Ralnonor.Social.SocialServer.Contracts.Entities {
    /// <summary>
    /// Every field is a non-nullable value type, so a new instance reads 0 for each answer and for
    /// Score, and false for IsFullyFilled.
    /// </summary>
    public class SuitabilityTestResultsLfs
    {
        public int Q1 { get; set; }
        public int Q2 { get; set; }
        public int Q3 { get; set; }
        public int Q4 { get; set; }
        public int Q5P1 { get; set; }
        public int Q5P2 { get; set; }
        public bool IsFullyFilled { get; set; }
        public int Score { get; set; }
    }

    /// <summary>
    /// Every field is nullable, so null marks a question left unset, which is distinct from an
    /// answer of false or an enum's first value; Score is nullable as well and starts null.
    /// </summary>
    public class SuitabilityTestResults
	{
		public TradingExperienceLevel? TradingExperienceLevel { get; set; }
		public FrequencyOfTrade? FrequencyOfTrade { get; set; }

		public bool? TradedStocks { get; set; }
		public bool? TradedBonds { get; set; }
		public bool? TradedCurrencies { get; set; }
		public bool? TradedCommodities { get; set; }
		public bool? TradedIndices { get; set; }
		public bool? TradedForex { get; set; }
		public bool? TradedBinaryOptions { get; set; }

		public bool? FinancialServicesIndependentTradingDecisions { get; set; }
		public bool? FinancialServicesInvestmentAdvisoryServices { get; set; }
		public bool? FinancialServicesPortfolioManagement { get; set; }

		public Education? Education { get; set; }

		public bool? HasPreviousExperience { get; set; }

		public InvestmentAmount? InvestmentAmount { get; set; }

		public bool? UsedLavragedProducts { get; set; }

		public EmploymentStatus? EmploymentStatus { get; set; }
		public DesiredInvestmentHorizon? DesiredInvestmentHorizon { get; set; }
		public DesiredYearlyReturn? DesiredYearlyReturn { get; set; }
		public RiskProfile? RiskProfile { get; set; }
		public RiskTolerance? RiskTolerance { get; set; }
		public AnnualGrossIncome? AnnualGrossIncome { get; set; }
		public NetWorthLevel? NetWorthLevel { get; set; }
		public SourceOfFunds? SourceOfFunds { get; set; }
		public AmountOfDebt? AmountOfDebt { get; set; }
		public MonthlyFinancialCommitments? MonthlyFinancialCommitments { get; set; }

        public SuitabilityTestScore? Score { get; set; }
    }
}
