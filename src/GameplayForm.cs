using System.Windows.Forms;
using IXDATOR;

public sealed class GameplayForm : Form
{
    private Team requestTeam;
    private string requestSide;
    private Play usersPlay;

    /// <summary>Asks the user for the play of this team's side (offense or defense); the last choice is forgotten.</summary>
    public void TellMeTheUsersPlay(Team team, string sideKey)
    {
        requestTeam = team;
        requestSide = sideKey;
        usersPlay = null;
    }

    /// <summary>The play the user chose for the last request; null while none is chosen.</summary>
    public Play GetTheUsersPlay()
    {
        return usersPlay;
    }
}
