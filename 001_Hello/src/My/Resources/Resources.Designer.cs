namespace Hello.My.Resources
{
}
