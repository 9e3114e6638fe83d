namespace TTSAPP
{
}
