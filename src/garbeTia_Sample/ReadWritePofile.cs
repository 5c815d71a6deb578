namespace garbeTia_Sample
{
}
