-- The Super Ticker tables that LantaLio's reader writes: topics, the stories under them, and
-- the status rows that its heartbeat keeps.
CREATE TABLE IF NOT EXISTS story_topic (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(255) NOT NULL,
    broadcastName VARCHAR(255) NOT NULL
);

CREATE TABLE IF NOT EXISTS story (
    ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    storyText TEXT,
    priority INT,
    output INT,
    topicID INT,
    onairstart DATETIME,
    expires DATETIME
);

CREATE TABLE IF NOT EXISTS utility_status (
    id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    Module VARCHAR(255),
    UtilityName VARCHAR(255),
    Status VARCHAR(16),
    StatusDetail TEXT,
    NextRunTime DATETIME,
    Version VARCHAR(64),
    SystemIP VARCHAR(64),
    SystemName VARCHAR(255)
);
