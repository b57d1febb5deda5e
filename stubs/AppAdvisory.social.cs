// Stand-in for the leaderboard service (AppAdvisory.social), a sign-in service that can't be had here:
// it keeps the best score reported in this run and prints the board with it.
using System;

namespace AppAdvisory.social
{
    public static class LeaderboardManager
    {
        static int best;

        public static void ReportScore(int score) => best = Math.Max(best, score);

        public static void ShowLeaderboardUI() => Console.WriteLine($"Leaderboard: your best score is {best}");
    }
}
