// Stand-in for the game client, which is not rebuilt: prints its JVM options and its arguments.
package rt4;

import java.lang.management.ManagementFactory;

public class client {
    public static void main(String[] args) {
        System.out.println("rt4.client " + ManagementFactory.getRuntimeMXBean().getInputArguments() + " " + String.join(" ", args));
    }
}
