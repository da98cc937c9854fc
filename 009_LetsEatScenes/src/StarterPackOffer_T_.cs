using Lime;

namespace LetsEat.Scenes
{
}
