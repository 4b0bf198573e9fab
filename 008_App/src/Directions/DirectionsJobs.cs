/*
 * Builds a "SetDirectionsProcess" around a single Direction and hands it to
 * Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9. The sluchs list is always attached under
 * "SetProcessSluchsParam".
 */
namespace Directions
{
    using __n00f0daeec7d20bed81bc8597;
    using App.Insurance.Directions;
    using VCLib.Common;

    public static class DirectionsJobs
    {
        public static void ScheduleSetDirections(ResultList defaults, ResultList sluchs, ResultList directions)
        {
            Core.Holders.md.c54292c4b9e94598b010b507dc7a76c9(CreateSetDirectionsProcess(defaults, sluchs, directions));
        }

        public static Process CreateSetDirectionsProcess(ResultList defaults, ResultList sluchs, ResultList directions)
        {
            Direction direction;
            // With exactly one direction, that direction becomes the target and no list is
            // attached. With zero or several, the first default is the target, and several are
            // also stored under "SetProcessDirectionsParam".
            if (directions.Count == 1)
            {
                direction = (Direction) (object) Core.Holders.qa.eeh(directions, 0);
            }
            else
            {
                direction = (Direction) (object) Core.Holders.qa.eeh(defaults, 0);
            }
            Process process = new Process("SetDirectionsProcess", direction);
            process["SetProcessSluchsParam"] = sluchs;
            if (directions.Count > 1)
            {
                process["SetProcessDirectionsParam"] = directions;
            }
            return process;
        }
    }
}
